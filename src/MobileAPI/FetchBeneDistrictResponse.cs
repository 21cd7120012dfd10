namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBeneDistrictResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private BeneBankDistrict[] beneDistrictField;
        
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
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        /// <remarks/>
        public BeneBankDistrict[] beneDistrict {
            get {
                return this.beneDistrictField;
            }
            set {
                this.beneDistrictField = value;
            }
        }
    }
}
