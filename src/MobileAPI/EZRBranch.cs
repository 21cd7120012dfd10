namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EZRBranch {
        
        private string bANKNAMEField;
        
        private string bANKCODEField;
        
        private string bANKASSIGNCODEField;
        
        private string bRNAMEField;
        
        private string bRCODEField;

        private string bRSTATEField;

        private string bRDISTRICTField;

        public string BANKNAME {
            get {
                return this.bANKNAMEField;
            }
            set {
                this.bANKNAMEField = value;
            }
        }
        
        public string BANKCODE {
            get {
                return this.bANKCODEField;
            }
            set {
                this.bANKCODEField = value;
            }
        }
        
        public string BANKASSIGNCODE {
            get {
                return this.bANKASSIGNCODEField;
            }
            set {
                this.bANKASSIGNCODEField = value;
            }
        }
        
        public string BRNAME {
            get {
                return this.bRNAMEField;
            }
            set {
                this.bRNAMEField = value;
            }
        }
        
        public string BRCODE {
            get {
                return this.bRCODEField;
            }
            set {
                this.bRCODEField = value;
            }
        }

        public string BRSTATE {
            get {
                return this.bRSTATEField;
            }
            set {
                this.bRSTATEField = value;
            }
        }

        public string BRDISTRICT {
            get {
                return this.bRDISTRICTField;
            }
            set {
                this.bRDISTRICTField = value;
            }
        }
    }
}
