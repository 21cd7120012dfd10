namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class APIRaterequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string deviceUIDField;
        
        private string companyCodeField;
        
        private string remCodeField;
        
        private string correspondentField;
        
        private string productField;
        
        private string beneSLNoField;
        
        private string lCAmountField;
        
        private string fCAmountField;
        
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        public string serviceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        public string dateStamp {
            get {
                return this.dateStampField;
            }
            set {
                this.dateStampField = value;
            }
        }
        
        public string deviceUID {
            get {
                return this.deviceUIDField;
            }
            set {
                this.deviceUIDField = value;
            }
        }
        
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        public string remCode {
            get {
                return this.remCodeField;
            }
            set {
                this.remCodeField = value;
            }
        }
        
        public string correspondent {
            get {
                return this.correspondentField;
            }
            set {
                this.correspondentField = value;
            }
        }
        
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public string beneSLNo {
            get {
                return this.beneSLNoField;
            }
            set {
                this.beneSLNoField = value;
            }
        }
        
        public string LCAmount {
            get {
                return this.lCAmountField;
            }
            set {
                this.lCAmountField = value;
            }
        }
        
        public string FCAmount {
            get {
                return this.fCAmountField;
            }
            set {
                this.fCAmountField = value;
            }
        }
    }
}
