namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddBeneficiaryRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string customerIDField;
        
        private string deviceIdField;
        
        private string destinationCountryField;
        
        private string productField;
        
        private string beneCurrencyField;
        
        private string beneDeliveryTypeField;
        
        private string beneMobileNoField;
        
        private string beneBeneficiaryBankField;
        
        private string beneBeneficiaryBranchField;
        
        private string beneSwiftcodeField;
        
        private string beneAcIBANNoField;
        
        private string beneFirstNameField;
        
        private string beneLastNameField;
        
        private string beneNameField;
        
        private string beneIDField;
        
        private string beneRoutingTypeField;
        
        private string beneRoutingCodeField;
        
        private string beneAcctypeField;
        
        private string beneCustRelField;
        
        private string beneCustRelCodeField;
        
        private string beneCustReasonField;
        
        private string beneNationalityField;
        
        private string beneDOBField;
        
        private string beneMidNameField;
        
        private string beneIdtypeField;
        
        private string beneIdNoField;
        
        private string beneIdExpydateField;
        
        private string beneAdrsField;
        
        private string beneCityField;
        
        private string isbankeditField;
        
        private string isbrancheditField;
        
        private string ezrTransferModeField;
        
        private string ezrBranchField;
        
        private string emailField;
        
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
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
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
        public string destinationCountry {
            get {
                return this.destinationCountryField;
            }
            set {
                this.destinationCountryField = value;
            }
        }
        
        /// <remarks/>
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public string BeneCurrency {
            get {
                return this.beneCurrencyField;
            }
            set {
                this.beneCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public string BeneDeliveryType {
            get {
                return this.beneDeliveryTypeField;
            }
            set {
                this.beneDeliveryTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneMobileNo {
            get {
                return this.beneMobileNoField;
            }
            set {
                this.beneMobileNoField = value;
            }
        }
        
        /// <remarks/>
        public string BeneBeneficiaryBank {
            get {
                return this.beneBeneficiaryBankField;
            }
            set {
                this.beneBeneficiaryBankField = value;
            }
        }
        
        /// <remarks/>
        public string BeneBeneficiaryBranch {
            get {
                return this.beneBeneficiaryBranchField;
            }
            set {
                this.beneBeneficiaryBranchField = value;
            }
        }
        
        /// <remarks/>
        public string BeneSwiftcode {
            get {
                return this.beneSwiftcodeField;
            }
            set {
                this.beneSwiftcodeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneAcIBANNo {
            get {
                return this.beneAcIBANNoField;
            }
            set {
                this.beneAcIBANNoField = value;
            }
        }
        
        /// <remarks/>
        public string BeneFirstName {
            get {
                return this.beneFirstNameField;
            }
            set {
                this.beneFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string BeneLastName {
            get {
                return this.beneLastNameField;
            }
            set {
                this.beneLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string BeneName {
            get {
                return this.beneNameField;
            }
            set {
                this.beneNameField = value;
            }
        }
        
        /// <remarks/>
        public string BeneID {
            get {
                return this.beneIDField;
            }
            set {
                this.beneIDField = value;
            }
        }
        
        /// <remarks/>
        public string BeneRoutingType {
            get {
                return this.beneRoutingTypeField;
            }
            set {
                this.beneRoutingTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneRoutingCode {
            get {
                return this.beneRoutingCodeField;
            }
            set {
                this.beneRoutingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneAcctype {
            get {
                return this.beneAcctypeField;
            }
            set {
                this.beneAcctypeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneCustRel {
            get {
                return this.beneCustRelField;
            }
            set {
                this.beneCustRelField = value;
            }
        }
        
        /// <remarks/>
        public string BeneCustRelCode {
            get {
                return this.beneCustRelCodeField;
            }
            set {
                this.beneCustRelCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneCustReason {
            get {
                return this.beneCustReasonField;
            }
            set {
                this.beneCustReasonField = value;
            }
        }
        
        /// <remarks/>
        public string BeneNationality {
            get {
                return this.beneNationalityField;
            }
            set {
                this.beneNationalityField = value;
            }
        }
        
        /// <remarks/>
        public string BeneDOB {
            get {
                return this.beneDOBField;
            }
            set {
                this.beneDOBField = value;
            }
        }
        
        /// <remarks/>
        public string BeneMidName {
            get {
                return this.beneMidNameField;
            }
            set {
                this.beneMidNameField = value;
            }
        }
        
        /// <remarks/>
        public string BeneIdtype {
            get {
                return this.beneIdtypeField;
            }
            set {
                this.beneIdtypeField = value;
            }
        }
        
        /// <remarks/>
        public string BeneIdNo {
            get {
                return this.beneIdNoField;
            }
            set {
                this.beneIdNoField = value;
            }
        }
        
        /// <remarks/>
        public string BeneIdExpydate {
            get {
                return this.beneIdExpydateField;
            }
            set {
                this.beneIdExpydateField = value;
            }
        }
        
        /// <remarks/>
        public string BeneAdrs {
            get {
                return this.beneAdrsField;
            }
            set {
                this.beneAdrsField = value;
            }
        }
        
        /// <remarks/>
        public string BeneCity {
            get {
                return this.beneCityField;
            }
            set {
                this.beneCityField = value;
            }
        }
        
        /// <remarks/>
        public string Isbankedit {
            get {
                return this.isbankeditField;
            }
            set {
                this.isbankeditField = value;
            }
        }
        
        /// <remarks/>
        public string Isbranchedit {
            get {
                return this.isbrancheditField;
            }
            set {
                this.isbrancheditField = value;
            }
        }
        
        /// <remarks/>
        public string EzrTransferMode {
            get {
                return this.ezrTransferModeField;
            }
            set {
                this.ezrTransferModeField = value;
            }
        }
        
        /// <remarks/>
        public string EzrBranch {
            get {
                return this.ezrBranchField;
            }
            set {
                this.ezrBranchField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
