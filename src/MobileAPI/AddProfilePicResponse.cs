namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AddProfilePicResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private string imgNameField;
        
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
        
        public string imgName {
            get {
                return this.imgNameField;
            }
            set {
                this.imgNameField = value;
            }
        }
    }
}
