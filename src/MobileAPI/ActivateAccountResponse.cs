namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ActivateAccountResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private string customerIdField;
        
        private string uIDField;
        
        private string fcmTokenField;
        
        private CustomerMail[] customerMailField;
        
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        public string customerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public string fcmToken {
            get {
                return this.fcmTokenField;
            }
            set {
                this.fcmTokenField = value;
            }
        }
        
        public CustomerMail[] CustomerMail {
            get {
                return this.customerMailField;
            }
            set {
                this.customerMailField = value;
            }
        }
    }
}
