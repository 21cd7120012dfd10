namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Branch {
        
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
        
        /// <remarks/>
        public string BANKNAME {
            get {
                return this.bANKNAMEField;
            }
            set {
                this.bANKNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string BANKCODE {
            get {
                return this.bANKCODEField;
            }
            set {
                this.bANKCODEField = value;
            }
        }
        
        /// <remarks/>
        public string BRNAME {
            get {
                return this.bRNAMEField;
            }
            set {
                this.bRNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string BRCODE {
            get {
                return this.bRCODEField;
            }
            set {
                this.bRCODEField = value;
            }
        }
        
        /// <remarks/>
        public string BRPHONE {
            get {
                return this.bRPHONEField;
            }
            set {
                this.bRPHONEField = value;
            }
        }
        
        /// <remarks/>
        public string SWIFTCODE {
            get {
                return this.sWIFTCODEField;
            }
            set {
                this.sWIFTCODEField = value;
            }
        }
        
        /// <remarks/>
        public string BRADDRESS {
            get {
                return this.bRADDRESSField;
            }
            set {
                this.bRADDRESSField = value;
            }
        }
        
        /// <remarks/>
        public string BANKID {
            get {
                return this.bANKIDField;
            }
            set {
                this.bANKIDField = value;
            }
        }

        /// <remarks/>
        public string BRANCHID
        {
            get
            {
                return this.bRANCHIDField;
            }
            set
            {
                this.bRANCHIDField = value;
            }
        }

        /// <remarks/>
        public string ROUTECODE {
            get {
                return this.rOUTECODEField;
            }
            set {
                this.rOUTECODEField = value;
            }
        }
        
        /// <remarks/>
        public string ROUTETYPE {
            get {
                return this.rOUTETYPEField;
            }
            set {
                this.rOUTETYPEField = value;
            }
        }
        
        /// <remarks/>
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
