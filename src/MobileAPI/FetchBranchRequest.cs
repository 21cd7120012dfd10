namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBranchRequest {
        
        private string signatureReceivedField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string cmpyCodeField;
        
        private string branchNameField;
        
        private string customerIDField;
        
        private string deviceIdField;
        
        private string swiftCodeField;
        
        private string countryField;
        
        private string currencyField;

        private string deliveryTypeField;

        private string beneBankCodeField;

        private string beneStateField;

        private string beneDistrictField;
        
        /// <remarks/>
        public string signatureReceived {
            get {
                return this.signatureReceivedField;
            }
            set {
                this.signatureReceivedField = value;
            }
        }
        
        /// <remarks/>
        public string serviceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        /// <remarks/>
        public string dateStamp {
            get {
                return this.dateStampField;
            }
            set {
                this.dateStampField = value;
            }
        }
        
        /// <remarks/>
        public string cmpyCode {
            get {
                return this.cmpyCodeField;
            }
            set {
                this.cmpyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string branchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        /// <remarks/>
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public string swiftCode {
            get {
                return this.swiftCodeField;
            }
            set {
                this.swiftCodeField = value;
            }
        }
        
        /// <remarks/>
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        /// <remarks/>
        public string deliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }

        /// <remarks/>
        public string beneBankCode
        {
            get
            {
                return this.beneBankCodeField;
            }
            set
            {
                this.beneBankCodeField = value;
            }
        }

        /// <remarks/>
        public string beneState
        {
            get
            {
                return this.beneStateField;
            }
            set
            {
                this.beneStateField = value;
            }
        }
        
        /// <remarks/>
        public string beneDistrict {
            get {
                return this.beneDistrictField;
            }
            set {
                this.beneDistrictField = value;
            }
        }
    }
}
