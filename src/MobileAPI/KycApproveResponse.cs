namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class KycApproveResponse {
        
        private string sucessFlagField;
        
        private string latestDataFetchTimeField;
        
        private string remCodeField;
        
        private ApiResponseData apiResponseField;
        
        /// <remarks/>
        public string SucessFlag {
            get {
                return this.sucessFlagField;
            }
            set {
                this.sucessFlagField = value;
            }
        }
        
        /// <remarks/>
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        /// <remarks/>
        public string RemCode {
            get {
                return this.remCodeField;
            }
            set {
                this.remCodeField = value;
            }
        }
        
        /// <remarks/>
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
    }
}
