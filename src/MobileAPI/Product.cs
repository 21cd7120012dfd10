namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Product {
        
        private string prodCodeField;
        
        private string couNameField;
        
        private string currNameField;
        
        private string devlryTypeField;
        
        private string couCodeField;
        
        private string curCodeField;
        
        private string devlryCodeField;
        
        private string minMobLimitField;
        
        private string maxMobLimitField;
        
        private string devlryNameField;
        
        private string corrBankCodeField;
        
        private string lCAmountSearchField;
        
        private string fCAmountSearchField;
        
        private string rateBitField;
        
        /// <remarks/>
        public string prodCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
            }
        }
        
        /// <remarks/>
        public string couName {
            get {
                return this.couNameField;
            }
            set {
                this.couNameField = value;
            }
        }
        
        /// <remarks/>
        public string currName {
            get {
                return this.currNameField;
            }
            set {
                this.currNameField = value;
            }
        }
        
        /// <remarks/>
        public string devlryType {
            get {
                return this.devlryTypeField;
            }
            set {
                this.devlryTypeField = value;
            }
        }
        
        /// <remarks/>
        public string couCode {
            get {
                return this.couCodeField;
            }
            set {
                this.couCodeField = value;
            }
        }
        
        /// <remarks/>
        public string curCode {
            get {
                return this.curCodeField;
            }
            set {
                this.curCodeField = value;
            }
        }
        
        /// <remarks/>
        public string devlryCode {
            get {
                return this.devlryCodeField;
            }
            set {
                this.devlryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MinMobLimit {
            get {
                return this.minMobLimitField;
            }
            set {
                this.minMobLimitField = value;
            }
        }
        
        /// <remarks/>
        public string MaxMobLimit {
            get {
                return this.maxMobLimitField;
            }
            set {
                this.maxMobLimitField = value;
            }
        }
        
        /// <remarks/>
        public string devlryName {
            get {
                return this.devlryNameField;
            }
            set {
                this.devlryNameField = value;
            }
        }
        
        /// <remarks/>
        public string CorrBankCode {
            get {
                return this.corrBankCodeField;
            }
            set {
                this.corrBankCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LCAmountSearch {
            get {
                return this.lCAmountSearchField;
            }
            set {
                this.lCAmountSearchField = value;
            }
        }
        
        /// <remarks/>
        public string FCAmountSearch {
            get {
                return this.fCAmountSearchField;
            }
            set {
                this.fCAmountSearchField = value;
            }
        }
        
        /// <remarks/>
        public string RateBit {
            get {
                return this.rateBitField;
            }
            set {
                this.rateBitField = value;
            }
        }
    }
}
