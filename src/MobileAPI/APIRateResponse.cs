namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class APIRateResponse {
        
        private ApiResponseData apiResponseField;
        
        private string latestDataFetchTimeField;
        
        private rateOutput[] rateOutputField;
        
        private rateInput[] rateInputField;
        
        private BeneSlabCharge[] slabChargeField;
        
        private POTOT[] purposeField;
        
        private BeneBackendSlabCharge[] beneBackendSlabChargeField;
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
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
        
        public rateOutput[] rateOutput {
            get {
                return this.rateOutputField;
            }
            set {
                this.rateOutputField = value;
            }
        }
        
        public rateInput[] rateInput {
            get {
                return this.rateInputField;
            }
            set {
                this.rateInputField = value;
            }
        }
        
        public BeneSlabCharge[] SlabCharge {
            get {
                return this.slabChargeField;
            }
            set {
                this.slabChargeField = value;
            }
        }
        
        public POTOT[] Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        public BeneBackendSlabCharge[] BeneBackendSlabCharge {
            get {
                return this.beneBackendSlabChargeField;
            }
            set {
                this.beneBackendSlabChargeField = value;
            }
        }
    }
}
