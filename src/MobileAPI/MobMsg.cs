namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MobMsg {
        private string mobPageNameField;
        
        private string mobPageMsgsField;
        
        public string MobPageName {
            get {
                return this.mobPageNameField;
            }
            set {
                this.mobPageNameField = value;
            }
        }
        
        public string MobPageMsgs {
            get {
                return this.mobPageMsgsField;
            }
            set {
                this.mobPageMsgsField = value;
            }
        }
    }
}
