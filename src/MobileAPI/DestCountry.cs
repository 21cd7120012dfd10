namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DestCountry {
        private string cODEField;
        
        private string cOUNMEField;
        
        private string sTATUSField;
        
        private string isStateField;
        
        private string grpField;
        
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        public string COUNME {
            get {
                return this.cOUNMEField;
            }
            set {
                this.cOUNMEField = value;
            }
        }
        
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
        
        public string IsState {
            get {
                return this.isStateField;
            }
            set {
                this.isStateField = value;
            }
        }
        
        public string Grp {
            get {
                return this.grpField;
            }
            set {
                this.grpField = value;
            }
        }
    }
}
