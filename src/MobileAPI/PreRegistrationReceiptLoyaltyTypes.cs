namespace PELMETIA.MobileAPI {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NewCustomerRegRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private string submittedByField;
        
        private string customerFirstNameField;
        
        private string customerMiddleNameField;
        
        private string customerLastNameField;
        
        private string dOBField;
        
        private string countryBirthField;
        
        private string nationalityField;
        
        private string customerEmailField;
        
        private string customerMobileNoField;
        
        private string customerIDTypeField;
        
        private string customerIDNoField;
        
        private string iDExpDateField;
        
        private string iDPlaceOfIssueField;
        
        private string iDCountryOfIssueField;
        
        private string professionField;
        
        private string sponsorCategoryField;
        
        private string sourceOfIncomeField;
        
        private string annualIncomeField;
        
        private string genderField;
        
        private string sponsorField;
        
        private string subSponsorField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string dualNationalityField;
        
        private string onlineUserField;
        
        private string mobileUserField;
        
        private string passportNoField;
        
        private string passportExpiryField;
        
        private string fCMTokenField;
        
        private string otherProfessionField;
        
        private long regCodeField;
        
        private string professiontextField;
        
        private string dualPassportNumberField;
        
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
        public string SubmittedBy {
            get {
                return this.submittedByField;
            }
            set {
                this.submittedByField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerFirstName {
            get {
                return this.customerFirstNameField;
            }
            set {
                this.customerFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerMiddleName {
            get {
                return this.customerMiddleNameField;
            }
            set {
                this.customerMiddleNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerLastName {
            get {
                return this.customerLastNameField;
            }
            set {
                this.customerLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string DOB {
            get {
                return this.dOBField;
            }
            set {
                this.dOBField = value;
            }
        }
        
        /// <remarks/>
        public string CountryBirth {
            get {
                return this.countryBirthField;
            }
            set {
                this.countryBirthField = value;
            }
        }
        
        /// <remarks/>
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerEmail {
            get {
                return this.customerEmailField;
            }
            set {
                this.customerEmailField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerMobileNo {
            get {
                return this.customerMobileNoField;
            }
            set {
                this.customerMobileNoField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerIDType {
            get {
                return this.customerIDTypeField;
            }
            set {
                this.customerIDTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerIDNo {
            get {
                return this.customerIDNoField;
            }
            set {
                this.customerIDNoField = value;
            }
        }
        
        /// <remarks/>
        public string IDExpDate {
            get {
                return this.iDExpDateField;
            }
            set {
                this.iDExpDateField = value;
            }
        }
        
        /// <remarks/>
        public string IDPlaceOfIssue {
            get {
                return this.iDPlaceOfIssueField;
            }
            set {
                this.iDPlaceOfIssueField = value;
            }
        }
        
        /// <remarks/>
        public string IDCountryOfIssue {
            get {
                return this.iDCountryOfIssueField;
            }
            set {
                this.iDCountryOfIssueField = value;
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
        public string SponsorCategory {
            get {
                return this.sponsorCategoryField;
            }
            set {
                this.sponsorCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string SourceOfIncome {
            get {
                return this.sourceOfIncomeField;
            }
            set {
                this.sourceOfIncomeField = value;
            }
        }
        
        /// <remarks/>
        public string AnnualIncome {
            get {
                return this.annualIncomeField;
            }
            set {
                this.annualIncomeField = value;
            }
        }
        
        /// <remarks/>
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        public string Sponsor {
            get {
                return this.sponsorField;
            }
            set {
                this.sponsorField = value;
            }
        }
        
        /// <remarks/>
        public string SubSponsor {
            get {
                return this.subSponsorField;
            }
            set {
                this.subSponsorField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string DualNationality {
            get {
                return this.dualNationalityField;
            }
            set {
                this.dualNationalityField = value;
            }
        }
        
        /// <remarks/>
        public string OnlineUser {
            get {
                return this.onlineUserField;
            }
            set {
                this.onlineUserField = value;
            }
        }
        
        /// <remarks/>
        public string MobileUser {
            get {
                return this.mobileUserField;
            }
            set {
                this.mobileUserField = value;
            }
        }
        
        /// <remarks/>
        public string PassportNo {
            get {
                return this.passportNoField;
            }
            set {
                this.passportNoField = value;
            }
        }
        
        /// <remarks/>
        public string PassportExpiry {
            get {
                return this.passportExpiryField;
            }
            set {
                this.passportExpiryField = value;
            }
        }
        
        /// <remarks/>
        public string FCMToken {
            get {
                return this.fCMTokenField;
            }
            set {
                this.fCMTokenField = value;
            }
        }
        
        /// <remarks/>
        public string OtherProfession {
            get {
                return this.otherProfessionField;
            }
            set {
                this.otherProfessionField = value;
            }
        }
        
        /// <remarks/>
        public long RegCode {
            get {
                return this.regCodeField;
            }
            set {
                this.regCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Professiontext {
            get {
                return this.professiontextField;
            }
            set {
                this.professiontextField = value;
            }
        }
        
        /// <remarks/>
        public string DualPassportNumber {
            get {
                return this.dualPassportNumberField;
            }
            set {
                this.dualPassportNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PreRegistrationOTPResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private string customerIdField;
        
        private string customerFirstNameField;
        
        private string customerMiddleNameField;
        
        private string customerLastNameField;
        
        private string dOBField;
        
        private string nationalityValueField;
        
        private string iDNOField;
        
        private string genderField;
        
        private string nationalityField;
        
        private CustomerMail[] customerMailField;
        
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
        public string customerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerFirstName {
            get {
                return this.customerFirstNameField;
            }
            set {
                this.customerFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerMiddleName {
            get {
                return this.customerMiddleNameField;
            }
            set {
                this.customerMiddleNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerLastName {
            get {
                return this.customerLastNameField;
            }
            set {
                this.customerLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string DOB {
            get {
                return this.dOBField;
            }
            set {
                this.dOBField = value;
            }
        }
        
        /// <remarks/>
        public string NationalityValue {
            get {
                return this.nationalityValueField;
            }
            set {
                this.nationalityValueField = value;
            }
        }
        
        /// <remarks/>
        public string IDNO {
            get {
                return this.iDNOField;
            }
            set {
                this.iDNOField = value;
            }
        }
        
        /// <remarks/>
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        /// <remarks/>
        public CustomerMail[] CustomerMail {
            get {
                return this.customerMailField;
            }
            set {
                this.customerMailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerMail {
        
        private string oTPField;
        
        private string fULLNAMEField;
        
        private string eMailField;
        
        /// <remarks/>
        public string OTP {
            get {
                return this.oTPField;
            }
            set {
                this.oTPField = value;
            }
        }
        
        /// <remarks/>
        public string FULLNAME {
            get {
                return this.fULLNAMEField;
            }
            set {
                this.fULLNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PreRegistrationOTPRequest {
        
        private string signatureField;
        
        private string phoneField;
        
        private string deviceIdField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string oTPField;
        
        private string iDNOField;
        
        private string iDExpiryField;
        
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
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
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
        public string OTP {
            get {
                return this.oTPField;
            }
            set {
                this.oTPField = value;
            }
        }
        
        /// <remarks/>
        public string IDNO {
            get {
                return this.iDNOField;
            }
            set {
                this.iDNOField = value;
            }
        }
        
        /// <remarks/>
        public string IDExpiry {
            get {
                return this.iDExpiryField;
            }
            set {
                this.iDExpiryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchPreRegistrationResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private string customerIdField;
        
        private string uIDField;
        
        private string fcmTokenField;
        
        private CustomerMail[] customerMailField;
        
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
        public string customerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        /// <remarks/>
        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        /// <remarks/>
        public string fcmToken {
            get {
                return this.fcmTokenField;
            }
            set {
                this.fcmTokenField = value;
            }
        }
        
        /// <remarks/>
        public CustomerMail[] CustomerMail {
            get {
                return this.customerMailField;
            }
            set {
                this.customerMailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchPreRegistrationRequest {
        
        private string signatureField;
        
        private string dobField;
        
        private string iDNoField;
        
        private string phoneField;
        
        private string passwrdField;
        
        private string deviceIdField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string customerNameField;
        
        private string iPAddressField;
        
        private string countryField;
        
        private string iDExpiryField;
        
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
        public string Dob {
            get {
                return this.dobField;
            }
            set {
                this.dobField = value;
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
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Passwrd {
            get {
                return this.passwrdField;
            }
            set {
                this.passwrdField = value;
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
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        /// <remarks/>
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string IDExpiry {
            get {
                return this.iDExpiryField;
            }
            set {
                this.iDExpiryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddTransReceiptResponse {
        
        private string flagField;
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private string dtValuesField;
        
        private string pdfnameField;
        
        private string pdflinknameField;
        
        /// <remarks/>
        public string flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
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
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        /// <remarks/>
        public string DtValues {
            get {
                return this.dtValuesField;
            }
            set {
                this.dtValuesField = value;
            }
        }
        
        /// <remarks/>
        public string Pdfname {
            get {
                return this.pdfnameField;
            }
            set {
                this.pdfnameField = value;
            }
        }
        
        /// <remarks/>
        public string Pdflinkname {
            get {
                return this.pdflinknameField;
            }
            set {
                this.pdflinknameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddTransReceiptRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private long custidField;
        
        private string transrefnoField;
        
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
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public long custid {
            get {
                return this.custidField;
            }
            set {
                this.custidField = value;
            }
        }
        
        /// <remarks/>
        public string transrefno {
            get {
                return this.transrefnoField;
            }
            set {
                this.transrefnoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LPMerchantApproveList {
        
        private string refnoField;
        
        private string txnDateField;
        
        private string custidField;
        
        private string madeonField;
        
        private string approvedbyField;
        
        private string approveddateField;
        
        private string pointsField;
        
        private string amountField;
        
        private string merchantidField;
        
        private string customerField;
        
        private string statusField;
        
        /// <remarks/>
        public string refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
        
        /// <remarks/>
        public string txnDate {
            get {
                return this.txnDateField;
            }
            set {
                this.txnDateField = value;
            }
        }
        
        /// <remarks/>
        public string custid {
            get {
                return this.custidField;
            }
            set {
                this.custidField = value;
            }
        }
        
        /// <remarks/>
        public string madeon {
            get {
                return this.madeonField;
            }
            set {
                this.madeonField = value;
            }
        }
        
        /// <remarks/>
        public string approvedby {
            get {
                return this.approvedbyField;
            }
            set {
                this.approvedbyField = value;
            }
        }
        
        /// <remarks/>
        public string approveddate {
            get {
                return this.approveddateField;
            }
            set {
                this.approveddateField = value;
            }
        }
        
        /// <remarks/>
        public string points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        /// <remarks/>
        public string amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string merchantid {
            get {
                return this.merchantidField;
            }
            set {
                this.merchantidField = value;
            }
        }
        
        /// <remarks/>
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchMerchantResponse {
        
        private LPMerchantApproveList[] lpMerchantApproveListField;
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        /// <remarks/>
        public LPMerchantApproveList[] LpMerchantApproveList {
            get {
                return this.lpMerchantApproveListField;
            }
            set {
                this.lpMerchantApproveListField = value;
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
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchMerchantRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private string merchantIDField;
        
        private string customerIDField;
        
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
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public string merchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        /// <remarks/>
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustCancelLtMail {
        
        private string txndateField;
        
        private string customerField;
        
        private string custEmailField;
        
        private string custphoneField;
        
        private string merchantphoneField;
        
        private string merchantemailField;
        
        private string merchantnameField;
        
        private string refnoField;
        
        /// <remarks/>
        public string txndate {
            get {
                return this.txndateField;
            }
            set {
                this.txndateField = value;
            }
        }
        
        /// <remarks/>
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        public string custEmail {
            get {
                return this.custEmailField;
            }
            set {
                this.custEmailField = value;
            }
        }
        
        /// <remarks/>
        public string custphone {
            get {
                return this.custphoneField;
            }
            set {
                this.custphoneField = value;
            }
        }
        
        /// <remarks/>
        public string merchantphone {
            get {
                return this.merchantphoneField;
            }
            set {
                this.merchantphoneField = value;
            }
        }
        
        /// <remarks/>
        public string merchantemail {
            get {
                return this.merchantemailField;
            }
            set {
                this.merchantemailField = value;
            }
        }
        
        /// <remarks/>
        public string merchantname {
            get {
                return this.merchantnameField;
            }
            set {
                this.merchantnameField = value;
            }
        }
        
        /// <remarks/>
        public string refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCustomerLoyalityStatusResponse {
        
        private string flagField;
        
        private string latestDataFetchTimeField;
        
        private CustCancelLtMail[] custCancelLtMailField;
        
        private ApiResponseData apiResponseField;
        
        /// <remarks/>
        public string flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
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
        public CustCancelLtMail[] CustCancelLtMail {
            get {
                return this.custCancelLtMailField;
            }
            set {
                this.custCancelLtMailField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCustomerLoyalityStatusRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private long custidField;
        
        private long refnoField;
        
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
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public long custid {
            get {
                return this.custidField;
            }
            set {
                this.custidField = value;
            }
        }
        
        /// <remarks/>
        public long refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MerAppLtMail {
        
        private string txndateField;
        
        private string customerField;
        
        private string custEmailField;
        
        private string custphoneField;
        
        private string merchantphoneField;
        
        private string merchantemailField;
        
        private string merchantnameField;
        
        private string refnoField;
        
        private string lppointsField;
        
        private string lpamountsField;
        
        /// <remarks/>
        public string txndate {
            get {
                return this.txndateField;
            }
            set {
                this.txndateField = value;
            }
        }
        
        /// <remarks/>
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        public string custEmail {
            get {
                return this.custEmailField;
            }
            set {
                this.custEmailField = value;
            }
        }
        
        /// <remarks/>
        public string custphone {
            get {
                return this.custphoneField;
            }
            set {
                this.custphoneField = value;
            }
        }
        
        /// <remarks/>
        public string merchantphone {
            get {
                return this.merchantphoneField;
            }
            set {
                this.merchantphoneField = value;
            }
        }
        
        /// <remarks/>
        public string merchantemail {
            get {
                return this.merchantemailField;
            }
            set {
                this.merchantemailField = value;
            }
        }
        
        /// <remarks/>
        public string merchantname {
            get {
                return this.merchantnameField;
            }
            set {
                this.merchantnameField = value;
            }
        }
        
        /// <remarks/>
        public string refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
        
        /// <remarks/>
        public string lppoints {
            get {
                return this.lppointsField;
            }
            set {
                this.lppointsField = value;
            }
        }
        
        /// <remarks/>
        public string lpamounts {
            get {
                return this.lpamountsField;
            }
            set {
                this.lpamountsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddMerchantRedeemResponse {
        
        private string flagField;
        
        private string latestDataFetchTimeField;
        
        private MerAppLtMail[] merAppLtMailField;
        
        private ApiResponseData apiResponseField;
        
        /// <remarks/>
        public string flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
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
        public MerAppLtMail[] MerAppLtMail {
            get {
                return this.merAppLtMailField;
            }
            set {
                this.merAppLtMailField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddMerchantRedeemRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string deviceIdField;
        
        private long custidField;
        
        private long refnoField;
        
        private int merchantidField;
        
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
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public long custid {
            get {
                return this.custidField;
            }
            set {
                this.custidField = value;
            }
        }
        
        /// <remarks/>
        public long refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
        
        /// <remarks/>
        public int merchantid {
            get {
                return this.merchantidField;
            }
            set {
                this.merchantidField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustLtMail {
        
        private string txndateField;
        
        private string customerField;
        
        private string custEmailField;
        
        private string custphoneField;
        
        private string merchantphoneField;
        
        private string merchantemailField;
        
        private string merchantnameField;
        
        private string refnoField;
        
        private string imagescanpathField;
        
        /// <remarks/>
        public string txndate {
            get {
                return this.txndateField;
            }
            set {
                this.txndateField = value;
            }
        }
        
        /// <remarks/>
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        public string custEmail {
            get {
                return this.custEmailField;
            }
            set {
                this.custEmailField = value;
            }
        }
        
        /// <remarks/>
        public string custphone {
            get {
                return this.custphoneField;
            }
            set {
                this.custphoneField = value;
            }
        }
        
        /// <remarks/>
        public string merchantphone {
            get {
                return this.merchantphoneField;
            }
            set {
                this.merchantphoneField = value;
            }
        }
        
        /// <remarks/>
        public string merchantemail {
            get {
                return this.merchantemailField;
            }
            set {
                this.merchantemailField = value;
            }
        }
        
        /// <remarks/>
        public string merchantname {
            get {
                return this.merchantnameField;
            }
            set {
                this.merchantnameField = value;
            }
        }
        
        /// <remarks/>
        public string refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
        
        /// <remarks/>
        public string imagescanpath {
            get {
                return this.imagescanpathField;
            }
            set {
                this.imagescanpathField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCustomerLoyaltyRedeemResponse {
        
        private string flagField;
        
        private string latestDataFetchTimeField;
        
        private CustLtMail[] custLtMailField;
        
        private ApiResponseData apiResponseField;
        
        /// <remarks/>
        public string flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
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
        public CustLtMail[] CustLtMail {
            get {
                return this.custLtMailField;
            }
            set {
                this.custLtMailField = value;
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
