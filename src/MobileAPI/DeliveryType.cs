namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DeliveryType {
        private string cODEField;
        
        private string dELVNAMEField;
        
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        public string DELVNAME {
            get {
                return this.dELVNAMEField;
            }
            set {
                this.dELVNAMEField = value;
            }
        }
    }
}
