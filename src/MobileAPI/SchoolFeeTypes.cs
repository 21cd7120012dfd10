namespace PELMETIA.MobileAPI
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AddSchoolFeeTxnRequest
    {

        private string signatureField;

        private string serviceNameField;

        private string dateStampField;

        private string companyCodeField;

        private string customerIDField;

        private string deviceIdField;

        private SchoolChild[] jsonStringField;

        private string schoolCodeField;

        private string parentIDField;

        private string custIDField;

        private string applfeeStrctField;

        private string addChargeField;

        private string applyfeeTypeField;

        private string annualfeeCheckField;

        private string fromMonthField;

        private string toMonthField;

        private string totalAmountField;

        private string remarksField;

        private string userIDField;

        private string operationField;

        private string nationlityField;

        private string idTypeField;

        private string idNoField;

        private string mobileNoField;

        private string refNoField;

        /// <remarks/>
        public string signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        public string serviceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string dateStamp
        {
            get
            {
                return this.dateStampField;
            }
            set
            {
                this.dateStampField = value;
            }
        }

        /// <remarks/>
        public string CompanyCode
        {
            get
            {
                return this.companyCodeField;
            }
            set
            {
                this.companyCodeField = value;
            }
        }

        /// <remarks/>
        public string CustomerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        /// <remarks/>
        public SchoolChild[] jsonString
        {
            get
            {
                return this.jsonStringField;
            }
            set
            {
                this.jsonStringField = value;
            }
        }

        /// <remarks/>
        public string schoolCode
        {
            get
            {
                return this.schoolCodeField;
            }
            set
            {
                this.schoolCodeField = value;
            }
        }

        /// <remarks/>
        public string parentID
        {
            get
            {
                return this.parentIDField;
            }
            set
            {
                this.parentIDField = value;
            }
        }

        /// <remarks/>
        public string custID
        {
            get
            {
                return this.custIDField;
            }
            set
            {
                this.custIDField = value;
            }
        }

        /// <remarks/>
        public string applfeeStrct
        {
            get
            {
                return this.applfeeStrctField;
            }
            set
            {
                this.applfeeStrctField = value;
            }
        }

        /// <remarks/>
        public string addCharge
        {
            get
            {
                return this.addChargeField;
            }
            set
            {
                this.addChargeField = value;
            }
        }

        /// <remarks/>
        public string applyfeeType
        {
            get
            {
                return this.applyfeeTypeField;
            }
            set
            {
                this.applyfeeTypeField = value;
            }
        }

        /// <remarks/>
        public string annualfeeCheck
        {
            get
            {
                return this.annualfeeCheckField;
            }
            set
            {
                this.annualfeeCheckField = value;
            }
        }

        /// <remarks/>
        public string fromMonth
        {
            get
            {
                return this.fromMonthField;
            }
            set
            {
                this.fromMonthField = value;
            }
        }

        /// <remarks/>
        public string toMonth
        {
            get
            {
                return this.toMonthField;
            }
            set
            {
                this.toMonthField = value;
            }
        }

        /// <remarks/>
        public string totalAmount
        {
            get
            {
                return this.totalAmountField;
            }
            set
            {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public string remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        public string userID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        /// <remarks/>
        public string operation
        {
            get
            {
                return this.operationField;
            }
            set
            {
                this.operationField = value;
            }
        }

        /// <remarks/>
        public string nationlity
        {
            get
            {
                return this.nationlityField;
            }
            set
            {
                this.nationlityField = value;
            }
        }

        /// <remarks/>
        public string idType
        {
            get
            {
                return this.idTypeField;
            }
            set
            {
                this.idTypeField = value;
            }
        }

        /// <remarks/>
        public string idNo
        {
            get
            {
                return this.idNoField;
            }
            set
            {
                this.idNoField = value;
            }
        }

        /// <remarks/>
        public string mobileNo
        {
            get
            {
                return this.mobileNoField;
            }
            set
            {
                this.mobileNoField = value;
            }
        }

        /// <remarks/>
        public string RefNo
        {
            get
            {
                return this.refNoField;
            }
            set
            {
                this.refNoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AddStudentList
    {

        private string studRegNoField;

        private string studParentIdField;

        private string studPayMtdField;

        private string studSlNoField;

        private string studNameField;

        private string studStdField;

        private string studDivField;

        private string feeField;

        private string cmpCodeField;

        private string studStdIdField;

        /// <remarks/>
        public string studRegNo
        {
            get
            {
                return this.studRegNoField;
            }
            set
            {
                this.studRegNoField = value;
            }
        }

        /// <remarks/>
        public string studParentId
        {
            get
            {
                return this.studParentIdField;
            }
            set
            {
                this.studParentIdField = value;
            }
        }

        /// <remarks/>
        public string studPayMtd
        {
            get
            {
                return this.studPayMtdField;
            }
            set
            {
                this.studPayMtdField = value;
            }
        }

        /// <remarks/>
        public string studSlNo
        {
            get
            {
                return this.studSlNoField;
            }
            set
            {
                this.studSlNoField = value;
            }
        }

        /// <remarks/>
        public string studName
        {
            get
            {
                return this.studNameField;
            }
            set
            {
                this.studNameField = value;
            }
        }

        /// <remarks/>
        public string studStd
        {
            get
            {
                return this.studStdField;
            }
            set
            {
                this.studStdField = value;
            }
        }

        /// <remarks/>
        public string studDiv
        {
            get
            {
                return this.studDivField;
            }
            set
            {
                this.studDivField = value;
            }
        }

        /// <remarks/>
        public string fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }

        /// <remarks/>
        public string cmpCode
        {
            get
            {
                return this.cmpCodeField;
            }
            set
            {
                this.cmpCodeField = value;
            }
        }

        /// <remarks/>
        public string studStdId
        {
            get
            {
                return this.studStdIdField;
            }
            set
            {
                this.studStdIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AddStudentResponse
    {

        private AddStudentList[] studListField;

        private string latestDataFetchTimeField;

        private string isDuplicateField;

        private ApiResponseData apiResponseField;

        /// <remarks/>
        public AddStudentList[] studList
        {
            get
            {
                return this.studListField;
            }
            set
            {
                this.studListField = value;
            }
        }

        /// <remarks/>
        public string latestDataFetchTime
        {
            get
            {
                return this.latestDataFetchTimeField;
            }
            set
            {
                this.latestDataFetchTimeField = value;
            }
        }

        /// <remarks/>
        public string IsDuplicate
        {
            get
            {
                return this.isDuplicateField;
            }
            set
            {
                this.isDuplicateField = value;
            }
        }

        /// <remarks/>
        public ApiResponseData ApiResponse
        {
            get
            {
                return this.apiResponseField;
            }
            set
            {
                this.apiResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AddStudentRequest
    {

        private string signatureField;

        private string serviceNameField;

        private string dateStampField;

        private string companyCodeField;

        private string customerIDField;

        private string deviceIdField;

        private string regNoField;

        private string studNameField;

        private string studStdField;

        private string studDivField;

        private string feeField;

        private string schIdField;

        private string dBactionField;

        private string studstdIDField;

        private string studSLNOField;

        /// <remarks/>
        public string signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        public string serviceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string dateStamp
        {
            get
            {
                return this.dateStampField;
            }
            set
            {
                this.dateStampField = value;
            }
        }

        /// <remarks/>
        public string companyCode
        {
            get
            {
                return this.companyCodeField;
            }
            set
            {
                this.companyCodeField = value;
            }
        }

        /// <remarks/>
        public string customerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public string deviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        /// <remarks/>
        public string regNo
        {
            get
            {
                return this.regNoField;
            }
            set
            {
                this.regNoField = value;
            }
        }

        /// <remarks/>
        public string studName
        {
            get
            {
                return this.studNameField;
            }
            set
            {
                this.studNameField = value;
            }
        }

        /// <remarks/>
        public string studStd
        {
            get
            {
                return this.studStdField;
            }
            set
            {
                this.studStdField = value;
            }
        }

        /// <remarks/>
        public string studDiv
        {
            get
            {
                return this.studDivField;
            }
            set
            {
                this.studDivField = value;
            }
        }

        /// <remarks/>
        public string fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }

        /// <remarks/>
        public string schId
        {
            get
            {
                return this.schIdField;
            }
            set
            {
                this.schIdField = value;
            }
        }

        /// <remarks/>
        public string DBaction
        {
            get
            {
                return this.dBactionField;
            }
            set
            {
                this.dBactionField = value;
            }
        }

        /// <remarks/>
        public string studstdID
        {
            get
            {
                return this.studstdIDField;
            }
            set
            {
                this.studstdIDField = value;
            }
        }

        /// <remarks/>
        public string studSLNO
        {
            get
            {
                return this.studSLNOField;
            }
            set
            {
                this.studSLNOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolFeeGrid
    {

        private string refNoField;

        private string sclRefNoField;

        private string studNameField;

        private string stdardField;

        private string divField;

        private string feeTypeField;

        private string periodField;

        private string feesField;

        /// <remarks/>
        public string refNo
        {
            get
            {
                return this.refNoField;
            }
            set
            {
                this.refNoField = value;
            }
        }

        /// <remarks/>
        public string sclRefNo
        {
            get
            {
                return this.sclRefNoField;
            }
            set
            {
                this.sclRefNoField = value;
            }
        }

        /// <remarks/>
        public string studName
        {
            get
            {
                return this.studNameField;
            }
            set
            {
                this.studNameField = value;
            }
        }

        /// <remarks/>
        public string stdard
        {
            get
            {
                return this.stdardField;
            }
            set
            {
                this.stdardField = value;
            }
        }

        /// <remarks/>
        public string div
        {
            get
            {
                return this.divField;
            }
            set
            {
                this.divField = value;
            }
        }

        /// <remarks/>
        public string feeType
        {
            get
            {
                return this.feeTypeField;
            }
            set
            {
                this.feeTypeField = value;
            }
        }

        /// <remarks/>
        public string Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }

        /// <remarks/>
        public string Fees
        {
            get
            {
                return this.feesField;
            }
            set
            {
                this.feesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class FetchSchoolFeeGridResponse
    {

        private SchoolFeeGrid[] schoolFeeListField;

        private string latestDataFetchTimeField;

        private ApiResponseData apiResponseField;

        /// <remarks/>
        public SchoolFeeGrid[] SchoolFeeList
        {
            get
            {
                return this.schoolFeeListField;
            }
            set
            {
                this.schoolFeeListField = value;
            }
        }

        /// <remarks/>
        public string latestDataFetchTime
        {
            get
            {
                return this.latestDataFetchTimeField;
            }
            set
            {
                this.latestDataFetchTimeField = value;
            }
        }

        /// <remarks/>
        public ApiResponseData ApiResponse
        {
            get
            {
                return this.apiResponseField;
            }
            set
            {
                this.apiResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class FetchSchoolFeeGridRequest
    {

        private string signatureField;

        private string serviceNameField;

        private string dateStampField;

        private string companyCodeField;

        private string customerIDField;

        private string deviceIdField;

        private string schoolCodeField;

        /// <remarks/>
        public string signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        public string serviceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string dateStamp
        {
            get
            {
                return this.dateStampField;
            }
            set
            {
                this.dateStampField = value;
            }
        }

        /// <remarks/>
        public string companyCode
        {
            get
            {
                return this.companyCodeField;
            }
            set
            {
                this.companyCodeField = value;
            }
        }

        /// <remarks/>
        public string customerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        /// <remarks/>
        public string schoolCode
        {
            get
            {
                return this.schoolCodeField;
            }
            set
            {
                this.schoolCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolFeeYrly
    {

        private string monIDField;

        private string monNameField;

        /// <remarks/>
        public string MonID
        {
            get
            {
                return this.monIDField;
            }
            set
            {
                this.monIDField = value;
            }
        }

        /// <remarks/>
        public string MonName
        {
            get
            {
                return this.monNameField;
            }
            set
            {
                this.monNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolFeeHalfYrly
    {

        private string monIDField;

        private string monNameField;

        /// <remarks/>
        public string MonID
        {
            get
            {
                return this.monIDField;
            }
            set
            {
                this.monIDField = value;
            }
        }

        /// <remarks/>
        public string MonName
        {
            get
            {
                return this.monNameField;
            }
            set
            {
                this.monNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolFeeQutr
    {

        private string monIDField;

        private string monNameField;

        /// <remarks/>
        public string MonID
        {
            get
            {
                return this.monIDField;
            }
            set
            {
                this.monIDField = value;
            }
        }

        /// <remarks/>
        public string MonName
        {
            get
            {
                return this.monNameField;
            }
            set
            {
                this.monNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolFeeMonths
    {

        private string monIDField;

        private string monNameField;

        /// <remarks/>
        public string MonID
        {
            get
            {
                return this.monIDField;
            }
            set
            {
                this.monIDField = value;
            }
        }

        /// <remarks/>
        public string MonName
        {
            get
            {
                return this.monNameField;
            }
            set
            {
                this.monNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolCharge
    {

        private string schChargeField;

        private string schChargeTypeField;

        /// <remarks/>
        public string SchCharge
        {
            get
            {
                return this.schChargeField;
            }
            set
            {
                this.schChargeField = value;
            }
        }

        /// <remarks/>
        public string SchChargeType
        {
            get
            {
                return this.schChargeTypeField;
            }
            set
            {
                this.schChargeTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolData
    {

        private string schDetIdField;

        private string schCodeField;

        private string schSTDField;

        private string schMonthFeeField;

        private string schAnnuFeeField;

        private string schCmpyField;

        /// <remarks/>
        public string schDetId
        {
            get
            {
                return this.schDetIdField;
            }
            set
            {
                this.schDetIdField = value;
            }
        }

        /// <remarks/>
        public string schCode
        {
            get
            {
                return this.schCodeField;
            }
            set
            {
                this.schCodeField = value;
            }
        }

        /// <remarks/>
        public string schSTD
        {
            get
            {
                return this.schSTDField;
            }
            set
            {
                this.schSTDField = value;
            }
        }

        /// <remarks/>
        public string schMonthFee
        {
            get
            {
                return this.schMonthFeeField;
            }
            set
            {
                this.schMonthFeeField = value;
            }
        }

        /// <remarks/>
        public string schAnnuFee
        {
            get
            {
                return this.schAnnuFeeField;
            }
            set
            {
                this.schAnnuFeeField = value;
            }
        }

        /// <remarks/>
        public string SchCmpy
        {
            get
            {
                return this.schCmpyField;
            }
            set
            {
                this.schCmpyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class StudFeeGrid
    {

        private string studRegNoField;

        private string studParentIdField;

        private string studPayMtdField;

        private string studSlNoField;

        private string studNameField;

        private string studStdField;

        private string studDivField;

        private string feeField;

        private string studStdIdField;

        /// <remarks/>
        public string studRegNo
        {
            get
            {
                return this.studRegNoField;
            }
            set
            {
                this.studRegNoField = value;
            }
        }

        /// <remarks/>
        public string studParentId
        {
            get
            {
                return this.studParentIdField;
            }
            set
            {
                this.studParentIdField = value;
            }
        }

        /// <remarks/>
        public string studPayMtd
        {
            get
            {
                return this.studPayMtdField;
            }
            set
            {
                this.studPayMtdField = value;
            }
        }

        /// <remarks/>
        public string studSlNo
        {
            get
            {
                return this.studSlNoField;
            }
            set
            {
                this.studSlNoField = value;
            }
        }

        /// <remarks/>
        public string studName
        {
            get
            {
                return this.studNameField;
            }
            set
            {
                this.studNameField = value;
            }
        }

        /// <remarks/>
        public string studStd
        {
            get
            {
                return this.studStdField;
            }
            set
            {
                this.studStdField = value;
            }
        }

        /// <remarks/>
        public string studDiv
        {
            get
            {
                return this.studDivField;
            }
            set
            {
                this.studDivField = value;
            }
        }

        /// <remarks/>
        public string fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }

        /// <remarks/>
        public string studStdId
        {
            get
            {
                return this.studStdIdField;
            }
            set
            {
                this.studStdIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolApplFee
    {

        private string applFeeField;

        private string applFeeIdField;

        /// <remarks/>
        public string ApplFee
        {
            get
            {
                return this.applFeeField;
            }
            set
            {
                this.applFeeField = value;
            }
        }

        /// <remarks/>
        public string ApplFeeId
        {
            get
            {
                return this.applFeeIdField;
            }
            set
            {
                this.applFeeIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class FetchSchoolFeeStudResponse
    {

        private SchoolApplFee[] applFeeField;

        private string latestDataFetchTimeField;

        private ApiResponseData apiResponseField;

        private StudFeeGrid[] studDataField;

        private SchoolData[] schDataField;

        private SchoolCharge[] schChargeField;

        private SchoolFeeMonths[] schFeeMonthField;

        private SchoolFeeQutr[] schFeeQutrField;

        private SchoolFeeHalfYrly[] schFeeHalfyrlyField;

        private SchoolFeeYrly[] schFeeyrlyField;

        /// <remarks/>
        public SchoolApplFee[] applFee
        {
            get
            {
                return this.applFeeField;
            }
            set
            {
                this.applFeeField = value;
            }
        }

        /// <remarks/>
        public string latestDataFetchTime
        {
            get
            {
                return this.latestDataFetchTimeField;
            }
            set
            {
                this.latestDataFetchTimeField = value;
            }
        }

        /// <remarks/>
        public ApiResponseData ApiResponse
        {
            get
            {
                return this.apiResponseField;
            }
            set
            {
                this.apiResponseField = value;
            }
        }

        /// <remarks/>
        public StudFeeGrid[] studData
        {
            get
            {
                return this.studDataField;
            }
            set
            {
                this.studDataField = value;
            }
        }

        /// <remarks/>
        public SchoolData[] schData
        {
            get
            {
                return this.schDataField;
            }
            set
            {
                this.schDataField = value;
            }
        }

        /// <remarks/>
        public SchoolCharge[] schCharge
        {
            get
            {
                return this.schChargeField;
            }
            set
            {
                this.schChargeField = value;
            }
        }

        /// <remarks/>
        public SchoolFeeMonths[] schFeeMonth
        {
            get
            {
                return this.schFeeMonthField;
            }
            set
            {
                this.schFeeMonthField = value;
            }
        }

        /// <remarks/>
        public SchoolFeeQutr[] schFeeQutr
        {
            get
            {
                return this.schFeeQutrField;
            }
            set
            {
                this.schFeeQutrField = value;
            }
        }

        /// <remarks/>
        public SchoolFeeHalfYrly[] schFeeHalfyrly
        {
            get
            {
                return this.schFeeHalfyrlyField;
            }
            set
            {
                this.schFeeHalfyrlyField = value;
            }
        }

        /// <remarks/>
        public SchoolFeeYrly[] schFeeyrly
        {
            get
            {
                return this.schFeeyrlyField;
            }
            set
            {
                this.schFeeyrlyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class FetchSchoolApplFeeRequest
    {

        private string signatureField;

        private string serviceNameField;

        private string dateStampField;

        private string companyCodeField;

        private string customerIDField;

        private string deviceIdField;

        private string schoolCodeField;

        /// <remarks/>
        public string signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        public string serviceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string dateStamp
        {
            get
            {
                return this.dateStampField;
            }
            set
            {
                this.dateStampField = value;
            }
        }

        /// <remarks/>
        public string companyCode
        {
            get
            {
                return this.companyCodeField;
            }
            set
            {
                this.companyCodeField = value;
            }
        }

        /// <remarks/>
        public string customerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        /// <remarks/>
        public string schoolCode
        {
            get
            {
                return this.schoolCodeField;
            }
            set
            {
                this.schoolCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchoolList
    {

        private string schoolIdField;

        private string sclNameEngField;

        private string sclNameArbField;

        private string sclAddrField;

        private string sclContPersonField;

        /// <remarks/>
        public string schoolId
        {
            get
            {
                return this.schoolIdField;
            }
            set
            {
                this.schoolIdField = value;
            }
        }

        /// <remarks/>
        public string sclNameEng
        {
            get
            {
                return this.sclNameEngField;
            }
            set
            {
                this.sclNameEngField = value;
            }
        }

        /// <remarks/>
        public string sclNameArb
        {
            get
            {
                return this.sclNameArbField;
            }
            set
            {
                this.sclNameArbField = value;
            }
        }

        /// <remarks/>
        public string sclAddr
        {
            get
            {
                return this.sclAddrField;
            }
            set
            {
                this.sclAddrField = value;
            }
        }

        /// <remarks/>
        public string sclContPerson
        {
            get
            {
                return this.sclContPersonField;
            }
            set
            {
                this.sclContPersonField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class FetchSchoolListResponse
    {

        private SchoolList[] schoolListField;

        private string latestDataFetchTimeField;

        private ApiResponseData apiResponseField;

        /// <remarks/>
        public SchoolList[] SchoolList
        {
            get
            {
                return this.schoolListField;
            }
            set
            {
                this.schoolListField = value;
            }
        }

        /// <remarks/>
        public string latestDataFetchTime
        {
            get
            {
                return this.latestDataFetchTimeField;
            }
            set
            {
                this.latestDataFetchTimeField = value;
            }
        }

        /// <remarks/>
        public ApiResponseData ApiResponse
        {
            get
            {
                return this.apiResponseField;
            }
            set
            {
                this.apiResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class FetchSchoolListRequest
    {

        private string signatureField;

        private string serviceNameField;

        private string dateStampField;

        private string companyCodeField;

        private string customerIDField;

        private string deviceIdField;

        /// <remarks/>
        public string signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        public string serviceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string dateStamp
        {
            get
            {
                return this.dateStampField;
            }
            set
            {
                this.dateStampField = value;
            }
        }

        /// <remarks/>
        public string companyCode
        {
            get
            {
                return this.companyCodeField;
            }
            set
            {
                this.companyCodeField = value;
            }
        }

        /// <remarks/>
        public string customerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class StudFeeSumry
    {

        private string studRegNoField;

        private string studParentIdField;

        private string studPayMtdField;

        private string studSlNoField;

        private string studNameField;

        private string studStdField;

        private string studDivField;

        private string feeField;

        private string studStdIdField;

        /// <remarks/>
        public string studRegNo
        {
            get
            {
                return this.studRegNoField;
            }
            set
            {
                this.studRegNoField = value;
            }
        }

        /// <remarks/>
        public string studParentId
        {
            get
            {
                return this.studParentIdField;
            }
            set
            {
                this.studParentIdField = value;
            }
        }

        /// <remarks/>
        public string studPayMtd
        {
            get
            {
                return this.studPayMtdField;
            }
            set
            {
                this.studPayMtdField = value;
            }
        }

        /// <remarks/>
        public string studSlNo
        {
            get
            {
                return this.studSlNoField;
            }
            set
            {
                this.studSlNoField = value;
            }
        }

        /// <remarks/>
        public string studName
        {
            get
            {
                return this.studNameField;
            }
            set
            {
                this.studNameField = value;
            }
        }

        /// <remarks/>
        public string studStd
        {
            get
            {
                return this.studStdField;
            }
            set
            {
                this.studStdField = value;
            }
        }

        /// <remarks/>
        public string studDiv
        {
            get
            {
                return this.studDivField;
            }
            set
            {
                this.studDivField = value;
            }
        }

        /// <remarks/>
        public string fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }

        /// <remarks/>
        public string studStdId
        {
            get
            {
                return this.studStdIdField;
            }
            set
            {
                this.studStdIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SchFeeTxnReceipt
    {

        private string customerIDField;

        private string refNoField;

        private string studDateField;

        private string sstateField;

        private string sstatusField;

        private string schoolCodeField;

        private string applfeeStrctField;

        private string applyfeeTypeField;

        private string annualfeeCheckField;

        private string fromMonthField;

        private string toMonthField;

        private string totalAmountField;

        private string chargeField;

        private string chargeTypeField;

        private string schChargeField;

        private string schNameField;

        private string totalAmtNOChargeField;

        /// <remarks/>
        public string customerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }

        /// <remarks/>
        public string refNo
        {
            get
            {
                return this.refNoField;
            }
            set
            {
                this.refNoField = value;
            }
        }

        /// <remarks/>
        public string studDate
        {
            get
            {
                return this.studDateField;
            }
            set
            {
                this.studDateField = value;
            }
        }

        /// <remarks/>
        public string sstate
        {
            get
            {
                return this.sstateField;
            }
            set
            {
                this.sstateField = value;
            }
        }

        /// <remarks/>
        public string sstatus
        {
            get
            {
                return this.sstatusField;
            }
            set
            {
                this.sstatusField = value;
            }
        }

        /// <remarks/>
        public string schoolCode
        {
            get
            {
                return this.schoolCodeField;
            }
            set
            {
                this.schoolCodeField = value;
            }
        }

        /// <remarks/>
        public string applfeeStrct
        {
            get
            {
                return this.applfeeStrctField;
            }
            set
            {
                this.applfeeStrctField = value;
            }
        }

        /// <remarks/>
        public string applyfeeType
        {
            get
            {
                return this.applyfeeTypeField;
            }
            set
            {
                this.applyfeeTypeField = value;
            }
        }

        /// <remarks/>
        public string annualfeeCheck
        {
            get
            {
                return this.annualfeeCheckField;
            }
            set
            {
                this.annualfeeCheckField = value;
            }
        }

        /// <remarks/>
        public string fromMonth
        {
            get
            {
                return this.fromMonthField;
            }
            set
            {
                this.fromMonthField = value;
            }
        }

        /// <remarks/>
        public string toMonth
        {
            get
            {
                return this.toMonthField;
            }
            set
            {
                this.toMonthField = value;
            }
        }

        /// <remarks/>
        public string totalAmount
        {
            get
            {
                return this.totalAmountField;
            }
            set
            {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public string charge
        {
            get
            {
                return this.chargeField;
            }
            set
            {
                this.chargeField = value;
            }
        }

        /// <remarks/>
        public string chargeType
        {
            get
            {
                return this.chargeTypeField;
            }
            set
            {
                this.chargeTypeField = value;
            }
        }

        /// <remarks/>
        public string schCharge
        {
            get
            {
                return this.schChargeField;
            }
            set
            {
                this.schChargeField = value;
            }
        }

        /// <remarks/>
        public string schName
        {
            get
            {
                return this.schNameField;
            }
            set
            {
                this.schNameField = value;
            }
        }

        /// <remarks/>
        public string totalAmtNOCharge
        {
            get
            {
                return this.totalAmtNOChargeField;
            }
            set
            {
                this.totalAmtNOChargeField = value;
            }
        }
    }

}
