namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RELATION {
        private string relcodeField;
        
        private string relnameField;
        
        public string relcode {
            get {
                return this.relcodeField;
            }
            set {
                this.relcodeField = value;
            }
        }
        
        public string relname {
            get {
                return this.relnameField;
            }
            set {
                this.relnameField = value;
            }
        }
    }
}
