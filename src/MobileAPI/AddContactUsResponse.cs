namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AddContactUsResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private string custNameField;
        
        private string emailField;
        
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
        
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
