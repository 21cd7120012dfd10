namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBuildVerRequest {
        
        private string signatureField;
        
        private string deviceIdField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string buildVerField;
        
        private string platformVerField;
        
        private string mobileModelField;
        
        private string mobileVerField;
        
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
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
        
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        public string buildVer {
            get {
                return this.buildVerField;
            }
            set {
                this.buildVerField = value;
            }
        }
        
        public string platformVer {
            get {
                return this.platformVerField;
            }
            set {
                this.platformVerField = value;
            }
        }
        
        public string mobileModel {
            get {
                return this.mobileModelField;
            }
            set {
                this.mobileModelField = value;
            }
        }
        
        public string mobileVer {
            get {
                return this.mobileVerField;
            }
            set {
                this.mobileVerField = value;
            }
        }
    }
}
