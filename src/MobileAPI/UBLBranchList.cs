namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UBLBranchList {
        
        private string bANKNAMEField;
        
        private string bANKCODEField;
        
        private string bRNAMEField;
        
        private string bRCODEField;
        
        private string bRPHONEField;
        
        private string sWIFTCODEField;
        
        private string bRADDRESSField;
        
        private string bANKIDField;
        
        private string bRANCHIDField;
        
        private string rOUTECODEField;
        
        private string rOUTETYPEField;
        
        private string bBMACCNOLENField;
        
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
        
        public string BRPHONE {
            get {
                return this.bRPHONEField;
            }
            set {
                this.bRPHONEField = value;
            }
        }
        
        public string SWIFTCODE {
            get {
                return this.sWIFTCODEField;
            }
            set {
                this.sWIFTCODEField = value;
            }
        }
        
        public string BRADDRESS {
            get {
                return this.bRADDRESSField;
            }
            set {
                this.bRADDRESSField = value;
            }
        }
        
        public string BANKID {
            get {
                return this.bANKIDField;
            }
            set {
                this.bANKIDField = value;
            }
        }
        
        public string BRANCHID {
            get {
                return this.bRANCHIDField;
            }
            set {
                this.bRANCHIDField = value;
            }
        }
        
        public string ROUTECODE {
            get {
                return this.rOUTECODEField;
            }
            set {
                this.rOUTECODEField = value;
            }
        }
        
        public string ROUTETYPE {
            get {
                return this.rOUTETYPEField;
            }
            set {
                this.rOUTETYPEField = value;
            }
        }
        
        public string BBMACCNOLEN {
            get {
                return this.bBMACCNOLENField;
            }
            set {
                this.bBMACCNOLENField = value;
            }
        }
    }
}
