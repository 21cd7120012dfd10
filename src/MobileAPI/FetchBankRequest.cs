namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBankRequest {
        
        private string signatureReceivedField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string cmpyCodeField;
        
        private string couField;
        
        private string deviceIdField;
        
        private string customerIDField;
        
        private string productCodeField;
        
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
        public string cou {
            get {
                return this.couField;
            }
            set {
                this.couField = value;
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
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
    }
}
