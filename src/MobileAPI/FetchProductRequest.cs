namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchProductRequest {
        
        private string signatureReceivedField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string cmpyCodeField;
        
        private string currencyField;
        
        private string destCountryField;
        
        private string deliveryTypeField;
        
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
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public string DestCountry {
            get {
                return this.destCountryField;
            }
            set {
                this.destCountryField = value;
            }
        }
        
        /// <remarks/>
        public string DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
    }
}
