namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class KycApproveRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private string custMobileNoField;
        
        private string custIIDNoField;
        
        private string customerPreRegIDField;
        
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
        public string CustMobileNo {
            get {
                return this.custMobileNoField;
            }
            set {
                this.custMobileNoField = value;
            }
        }
        
        /// <remarks/>
        public string CustIIDNo {
            get {
                return this.custIIDNoField;
            }
            set {
                this.custIIDNoField = value;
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
    }
}
