namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocUploadRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private string customerPreRegIDField;
        
        private string idFrontBase64Field;
        
        private string idBackBase64Field;
        
        private string idSelfieBase64Field;
        
        private string mobileNoField;
        
        private string iDMCodeField;
        
        private string iDNoField;
        
        private string nameField;
        
        /// <remarks/>
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        public string serviceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        /// <remarks/>
        public string dateStamp {
            get {
                return this.dateStampField;
            }
            set {
                this.dateStampField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public string customerPreRegID {
            get {
                return this.customerPreRegIDField;
            }
            set {
                this.customerPreRegIDField = value;
            }
        }
        
        /// <remarks/>
        public string idFrontBase64 {
            get {
                return this.idFrontBase64Field;
            }
            set {
                this.idFrontBase64Field = value;
            }
        }
        
        /// <remarks/>
        public string idBackBase64 {
            get {
                return this.idBackBase64Field;
            }
            set {
                this.idBackBase64Field = value;
            }
        }
        
        /// <remarks/>
        public string idSelfieBase64 {
            get {
                return this.idSelfieBase64Field;
            }
            set {
                this.idSelfieBase64Field = value;
            }
        }
        
        /// <remarks/>
        public string MobileNo {
            get {
                return this.mobileNoField;
            }
            set {
                this.mobileNoField = value;
            }
        }
        
        /// <remarks/>
        public string IDMCode {
            get {
                return this.iDMCodeField;
            }
            set {
                this.iDMCodeField = value;
            }
        }
        
        /// <remarks/>
        public string IDNo {
            get {
                return this.iDNoField;
            }
            set {
                this.iDNoField = value;
            }
        }
        
        /// <remarks/>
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
