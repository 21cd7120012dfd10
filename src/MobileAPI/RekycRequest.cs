namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RekycRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string iDNoField;
        
        private string mobNoField;
        
        private string iDExpiryField;
        
        private string deviceIdField;
        
        private string remarksField;
        
        private string fCMField;
        
        private string base64FrontImageField;
        
        private string base64BackImageField;
        
        private string base64SelfeeField;
        
        private string docFrontImageNameField;
        
        private string docBackImageNameField;
        
        private string selfieImageNameField;
        
        private string videoFileNameField;
        
        private string iDMCodeField;
        
        private string nameField;
        
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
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
        
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        public string IDNo {
            get {
                return this.iDNoField;
            }
            set {
                this.iDNoField = value;
            }
        }
        
        public string MobNo {
            get {
                return this.mobNoField;
            }
            set {
                this.mobNoField = value;
            }
        }
        
        public string IDExpiry {
            get {
                return this.iDExpiryField;
            }
            set {
                this.iDExpiryField = value;
            }
        }
        
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public string FCM {
            get {
                return this.fCMField;
            }
            set {
                this.fCMField = value;
            }
        }
        
        public string base64FrontImage {
            get {
                return this.base64FrontImageField;
            }
            set {
                this.base64FrontImageField = value;
            }
        }
        
        public string base64BackImage {
            get {
                return this.base64BackImageField;
            }
            set {
                this.base64BackImageField = value;
            }
        }
        
        public string base64Selfee {
            get {
                return this.base64SelfeeField;
            }
            set {
                this.base64SelfeeField = value;
            }
        }
        
        public string DocFrontImageName {
            get {
                return this.docFrontImageNameField;
            }
            set {
                this.docFrontImageNameField = value;
            }
        }
        
        public string DocBackImageName {
            get {
                return this.docBackImageNameField;
            }
            set {
                this.docBackImageNameField = value;
            }
        }
        
        public string selfieImageName {
            get {
                return this.selfieImageNameField;
            }
            set {
                this.selfieImageNameField = value;
            }
        }
        
        public string VideoFileName {
            get {
                return this.videoFileNameField;
            }
            set {
                this.videoFileNameField = value;
            }
        }
        
        public string IDMCode {
            get {
                return this.iDMCodeField;
            }
            set {
                this.iDMCodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
