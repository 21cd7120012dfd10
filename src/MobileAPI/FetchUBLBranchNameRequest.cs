namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FetchUBLBranchNameRequest {
        
        private string signatureReceivedField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string cmpyCodeField;
        
        private string branchNameField;
        
        private string customerIDField;
        
        private string deviceIdField;
        
        private string countryField;
        
        private string currencyField;
        
        private string deliveryTypeField;
        
        private string beneBankCodeField;
        
        public string signatureReceived {
            get {
                return this.signatureReceivedField;
            }
            set {
                this.signatureReceivedField = value;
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
        
        public string cmpyCode {
            get {
                return this.cmpyCodeField;
            }
            set {
                this.cmpyCodeField = value;
            }
        }
        
        public string branchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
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
        
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public string deliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        public string beneBankCode {
            get {
                return this.beneBankCodeField;
            }
            set {
                this.beneBankCodeField = value;
            }
        }
    }
}
