namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LPHistory {
        
        private string codeField;
        
        private string customerIDField;
        
        private string txtSrcField;
        
        private string txnRefNoField;
        
        private string collPtsField;
        
        private string collAmtField;
        
        private string redemPtsField;
        
        private string redemAmtField;
        
        private string lpNameField;
        
        private string txnDateField;
        
        private string statsvalueField;
        
        private string merchantidField;
        
        private string lpcodeField;
        
        private string scannerimgField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string txtSrc {
            get {
                return this.txtSrcField;
            }
            set {
                this.txtSrcField = value;
            }
        }
        
        public string txnRefNo {
            get {
                return this.txnRefNoField;
            }
            set {
                this.txnRefNoField = value;
            }
        }
        
        public string collPts {
            get {
                return this.collPtsField;
            }
            set {
                this.collPtsField = value;
            }
        }
        
        public string collAmt {
            get {
                return this.collAmtField;
            }
            set {
                this.collAmtField = value;
            }
        }
        
        public string redemPts {
            get {
                return this.redemPtsField;
            }
            set {
                this.redemPtsField = value;
            }
        }
        
        public string redemAmt {
            get {
                return this.redemAmtField;
            }
            set {
                this.redemAmtField = value;
            }
        }
        
        public string lpName {
            get {
                return this.lpNameField;
            }
            set {
                this.lpNameField = value;
            }
        }
        
        public string txnDate {
            get {
                return this.txnDateField;
            }
            set {
                this.txnDateField = value;
            }
        }
        
        public string statsvalue {
            get {
                return this.statsvalueField;
            }
            set {
                this.statsvalueField = value;
            }
        }
        
        public string merchantid {
            get {
                return this.merchantidField;
            }
            set {
                this.merchantidField = value;
            }
        }
        
        public string lpcode {
            get {
                return this.lpcodeField;
            }
            set {
                this.lpcodeField = value;
            }
        }
        
        public string scannerimg {
            get {
                return this.scannerimgField;
            }
            set {
                this.scannerimgField = value;
            }
        }
    }
}
