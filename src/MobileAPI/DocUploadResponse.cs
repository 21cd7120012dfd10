namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocUploadResponse {
        
        private string sucessFlagField;
        
        private string latestDataFetchTimeField;
        
        private string customerPreRegIDField;
        
        private string firstnameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string dateofbirthField;
        
        private string qIDNumberField;
        
        private string expiryDateField;
        
        private string passportnoField;
        
        private string professionField;
        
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
        public string customerPreRegID {
            get {
                return this.customerPreRegIDField;
            }
            set {
                this.customerPreRegIDField = value;
            }
        }
        
        /// <remarks/>
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string Dateofbirth {
            get {
                return this.dateofbirthField;
            }
            set {
                this.dateofbirthField = value;
            }
        }
        
        /// <remarks/>
        public string QIDNumber {
            get {
                return this.qIDNumberField;
            }
            set {
                this.qIDNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        /// <remarks/>
        public string Passportno {
            get {
                return this.passportnoField;
            }
            set {
                this.passportnoField = value;
            }
        }
        
        /// <remarks/>
        public string Profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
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
