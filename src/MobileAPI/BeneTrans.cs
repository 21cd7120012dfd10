namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BeneTrans {
        private string custIDField;
        
        private string beneIdField;
        
        private string beneNameField;
        
        private string transactionCountField;
        
        public string CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        public string BeneId {
            get {
                return this.beneIdField;
            }
            set {
                this.beneIdField = value;
            }
        }
        
        public string BeneName {
            get {
                return this.beneNameField;
            }
            set {
                this.beneNameField = value;
            }
        }
        
        public string TransactionCount {
            get {
                return this.transactionCountField;
            }
            set {
                this.transactionCountField = value;
            }
        }
    }
}
