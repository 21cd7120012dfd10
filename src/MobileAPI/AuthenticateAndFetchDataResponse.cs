namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthenticateAndFetchDataResponse {
        private ApiResponseData apiResponseField;
        
        private FetchCustomerDetail fetchCustomerField;
        
        private string latestDataFetchTimeField;
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        public FetchCustomerDetail fetchCustomer {
            get {
                return this.fetchCustomerField;
            }
            set {
                this.fetchCustomerField = value;
            }
        }
        
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
    }
}
