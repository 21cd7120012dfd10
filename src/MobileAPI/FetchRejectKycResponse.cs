namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchRejectKycResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private RejectKycData[] rejectKycDataField;
        
        private FieldDescription[] fieldDescriptionField;
        
        private Rejectreason[] rejectreasonField;
        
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
        public RejectKycData[] RejectKycData {
            get {
                return this.rejectKycDataField;
            }
            set {
                this.rejectKycDataField = value;
            }
        }
        
        /// <remarks/>
        public FieldDescription[] FieldDescription {
            get {
                return this.fieldDescriptionField;
            }
            set {
                this.fieldDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public Rejectreason[] Rejectreason {
            get {
                return this.rejectreasonField;
            }
            set {
                this.rejectreasonField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Rejectreason {
        
        private string fieldIDField;
        
        private string fieldNameField;
        
        private string rejectMsgField;
        
        /// <remarks/>
        public string FieldID {
            get {
                return this.fieldIDField;
            }
            set {
                this.fieldIDField = value;
            }
        }
        
        /// <remarks/>
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        public string RejectMsg {
            get {
                return this.rejectMsgField;
            }
            set {
                this.rejectMsgField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FieldDescription {
        
        private string orginalFieldIDField;
        
        private string orginalFieldNameField;
        
        /// <remarks/>
        public string OrginalFieldID {
            get {
                return this.orginalFieldIDField;
            }
            set {
                this.orginalFieldIDField = value;
            }
        }
        
        /// <remarks/>
        public string OrginalFieldName {
            get {
                return this.orginalFieldNameField;
            }
            set {
                this.orginalFieldNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RejectKycData {
        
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
        
        private string custImageUpField;
        
        private string frontImageField;
        
        private string backImageField;
        
        private string videoField;
        
        private string custImageUpURLField;
        
        private string frontImageURLField;
        
        private string backImageURLField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string dualNationalityField;
        
        private string passportNoField;
        
        private string passportExpiryField;
        
        private string otherProfessionField;
        
        private string dualPassportNumberField;
        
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
        public string CustImageUp {
            get {
                return this.custImageUpField;
            }
            set {
                this.custImageUpField = value;
            }
        }
        
        /// <remarks/>
        public string FrontImage {
            get {
                return this.frontImageField;
            }
            set {
                this.frontImageField = value;
            }
        }
        
        /// <remarks/>
        public string BackImage {
            get {
                return this.backImageField;
            }
            set {
                this.backImageField = value;
            }
        }
        
        /// <remarks/>
        public string Video {
            get {
                return this.videoField;
            }
            set {
                this.videoField = value;
            }
        }
        
        /// <remarks/>
        public string CustImageUpURL {
            get {
                return this.custImageUpURLField;
            }
            set {
                this.custImageUpURLField = value;
            }
        }
        
        /// <remarks/>
        public string FrontImageURL {
            get {
                return this.frontImageURLField;
            }
            set {
                this.frontImageURLField = value;
            }
        }
        
        /// <remarks/>
        public string BackImageURL {
            get {
                return this.backImageURLField;
            }
            set {
                this.backImageURLField = value;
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
        public string OtherProfession {
            get {
                return this.otherProfessionField;
            }
            set {
                this.otherProfessionField = value;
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
}
