namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SignatureDataMPIN {
        
        private string signatureField;
        
        private string mPINField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string deviceUIDField;
        
        private string mobileNoField;
        
        private string companyCodeField;
        
        private string fcmcodeField;
        
        private string iPAddressField;
        
        private string countryCodeField;
        
        private string custIDNoField;
        
        private string platformField;
        
        private string mobileModelField;
        
        private string mobileVerField;
        
        private string appVersionField;
        
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        public string mPIN {
            get {
                return this.mPINField;
            }
            set {
                this.mPINField = value;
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
        
        public string deviceUID {
            get {
                return this.deviceUIDField;
            }
            set {
                this.deviceUIDField = value;
            }
        }
        
        public string mobileNo {
            get {
                return this.mobileNoField;
            }
            set {
                this.mobileNoField = value;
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
        
        public string fcmcode {
            get {
                return this.fcmcodeField;
            }
            set {
                this.fcmcodeField = value;
            }
        }
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string custIDNo {
            get {
                return this.custIDNoField;
            }
            set {
                this.custIDNoField = value;
            }
        }
        
        public string platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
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
        
        public string appVersion {
            get {
                return this.appVersionField;
            }
            set {
                this.appVersionField = value;
            }
        }
    }
}
