namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchTxnSchReceiptResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private SchFeeTxnReceipt[] txnReceiptField;

        private StudFeeSumry[] jsonStringField;

        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        public SchFeeTxnReceipt[] TxnReceipt {
            get {
                return this.txnReceiptField;
            }
            set {
                this.txnReceiptField = value;
            }
        }

        public StudFeeSumry[] jsonString {
            get {
                return this.jsonStringField;
            }
            set {
                this.jsonStringField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchTxnSchReceiptRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string cmpyCodeField;
        
        private string txnRefNoField;
        
        private string deviceIdField;
        
        private string customerIDField;
        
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
        
        public string cmpyCode {
            get {
                return this.cmpyCodeField;
            }
            set {
                this.cmpyCodeField = value;
            }
        }
        
        public string txnRefNo {
            get {
                return this.txnRefNoField;
            }
            set {
                this.txnRefNoField = value;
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
        
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TxnReceipt {
        
        private string txnRefNoField;
        
        private string currNameField;
        
        private string benMobileNoField;
        
        private string benDelvrTypeIDField;
        
        private string rMStatusField;
        
        private string benNicKNameField;
        
        private string beneAccountNameField;
        
        private string beneAccountNoField;
        
        private string beneBankField;
        
        private string beneBranchField;
        
        private string iFSCCodeField;
        
        private string sourceOfIncomeField;
        
        private string purposeOfTranField;
        
        private string payoutAmtField;
        
        private string payInAmtField;
        
        private string rateField;
        
        private string chargeField;
        
        private string discountField;
        
        private string netAmountField;
        
        private string beneAccountTypeField;

        private string marketRateField;

        private string saveAmountField;

        public string txnRefNo {
            get {
                return this.txnRefNoField;
            }
            set {
                this.txnRefNoField = value;
            }
        }
        
        public string CurrName {
            get {
                return this.currNameField;
            }
            set {
                this.currNameField = value;
            }
        }
        
        public string BenMobileNo {
            get {
                return this.benMobileNoField;
            }
            set {
                this.benMobileNoField = value;
            }
        }
        
        public string BenDelvrTypeID {
            get {
                return this.benDelvrTypeIDField;
            }
            set {
                this.benDelvrTypeIDField = value;
            }
        }
        
        public string RMStatus {
            get {
                return this.rMStatusField;
            }
            set {
                this.rMStatusField = value;
            }
        }
        
        public string BenNicKName {
            get {
                return this.benNicKNameField;
            }
            set {
                this.benNicKNameField = value;
            }
        }
        
        public string BeneAccountName {
            get {
                return this.beneAccountNameField;
            }
            set {
                this.beneAccountNameField = value;
            }
        }
        
        public string BeneAccountNo {
            get {
                return this.beneAccountNoField;
            }
            set {
                this.beneAccountNoField = value;
            }
        }
        
        public string BeneBank {
            get {
                return this.beneBankField;
            }
            set {
                this.beneBankField = value;
            }
        }
        
        public string BeneBranch {
            get {
                return this.beneBranchField;
            }
            set {
                this.beneBranchField = value;
            }
        }
        
        public string IFSCCode {
            get {
                return this.iFSCCodeField;
            }
            set {
                this.iFSCCodeField = value;
            }
        }
        
        public string SourceOfIncome {
            get {
                return this.sourceOfIncomeField;
            }
            set {
                this.sourceOfIncomeField = value;
            }
        }
        
        public string PurposeOfTran {
            get {
                return this.purposeOfTranField;
            }
            set {
                this.purposeOfTranField = value;
            }
        }
        
        public string PayoutAmt {
            get {
                return this.payoutAmtField;
            }
            set {
                this.payoutAmtField = value;
            }
        }
        
        public string PayInAmt {
            get {
                return this.payInAmtField;
            }
            set {
                this.payInAmtField = value;
            }
        }
        
        public string Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
        
        public string Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        public string NetAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }
        
        public string BeneAccountType {
            get {
                return this.beneAccountTypeField;
            }
            set {
                this.beneAccountTypeField = value;
            }
        }

        public string MarketRate {
            get {
                return this.marketRateField;
            }
            set {
                this.marketRateField = value;
            }
        }

        public string SaveAmount {
            get {
                return this.saveAmountField;
            }
            set {
                this.saveAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchTxnReceiptResponse {
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private TxnReceipt[] txnReceiptField;

        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        public TxnReceipt[] TxnReceipt {
            get {
                return this.txnReceiptField;
            }
            set {
                this.txnReceiptField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchTxnReceiptRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string cmpyCodeField;
        
        private string txnRefNoField;
        
        private string deviceIdField;
        
        private string customerIDField;
        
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
        
        public string cmpyCode {
            get {
                return this.cmpyCodeField;
            }
            set {
                this.cmpyCodeField = value;
            }
        }
        
        public string txnRefNo {
            get {
                return this.txnRefNoField;
            }
            set {
                this.txnRefNoField = value;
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
        
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BeneRateCharge {
        
        private string operatorField;
        
        private decimal hORateField;
        
        private decimal branchRateField;
        
        private decimal tellerRateField;
        
        private decimal tellerMinField;
        
        private decimal tellerMaxField;
        
        private decimal custMinField;
        
        private decimal custMaxField;
        
        private decimal custChgField;
        
        private int custChgTypeField;
        
        private decimal bnkChgField;
        
        private int bnkChgTypeField;
        
        private decimal backChgField;
        
        private int backChgTypeField;
        
        private long loyaltyDefAmtField;
        
        private decimal loyaltyBalAmtField;
        
        private string iSPKRAPPLICABLEField;
        
        private decimal pKRLIMITLCField;
        
        private decimal hIGHERLIMITFCField;
        
        private int rEBSTSField;
        
        private string rEBMSGField;
        
        public string Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        public decimal HORate {
            get {
                return this.hORateField;
            }
            set {
                this.hORateField = value;
            }
        }
        
        public decimal BranchRate {
            get {
                return this.branchRateField;
            }
            set {
                this.branchRateField = value;
            }
        }
        
        public decimal TellerRate {
            get {
                return this.tellerRateField;
            }
            set {
                this.tellerRateField = value;
            }
        }
        
        public decimal TellerMin {
            get {
                return this.tellerMinField;
            }
            set {
                this.tellerMinField = value;
            }
        }
        
        public decimal TellerMax {
            get {
                return this.tellerMaxField;
            }
            set {
                this.tellerMaxField = value;
            }
        }
        
        public decimal CustMin {
            get {
                return this.custMinField;
            }
            set {
                this.custMinField = value;
            }
        }
        
        public decimal CustMax {
            get {
                return this.custMaxField;
            }
            set {
                this.custMaxField = value;
            }
        }
        
        public decimal CustChg {
            get {
                return this.custChgField;
            }
            set {
                this.custChgField = value;
            }
        }
        
        public int CustChgType {
            get {
                return this.custChgTypeField;
            }
            set {
                this.custChgTypeField = value;
            }
        }
        
        public decimal BnkChg {
            get {
                return this.bnkChgField;
            }
            set {
                this.bnkChgField = value;
            }
        }
        
        public int BnkChgType {
            get {
                return this.bnkChgTypeField;
            }
            set {
                this.bnkChgTypeField = value;
            }
        }
        
        public decimal BackChg {
            get {
                return this.backChgField;
            }
            set {
                this.backChgField = value;
            }
        }
        
        public int BackChgType {
            get {
                return this.backChgTypeField;
            }
            set {
                this.backChgTypeField = value;
            }
        }
        
        public long LoyaltyDefAmt {
            get {
                return this.loyaltyDefAmtField;
            }
            set {
                this.loyaltyDefAmtField = value;
            }
        }
        
        public decimal LoyaltyBalAmt {
            get {
                return this.loyaltyBalAmtField;
            }
            set {
                this.loyaltyBalAmtField = value;
            }
        }
        
        public string ISPKRAPPLICABLE {
            get {
                return this.iSPKRAPPLICABLEField;
            }
            set {
                this.iSPKRAPPLICABLEField = value;
            }
        }
        
        public decimal PKRLIMITLC {
            get {
                return this.pKRLIMITLCField;
            }
            set {
                this.pKRLIMITLCField = value;
            }
        }
        
        public decimal HIGHERLIMITFC {
            get {
                return this.hIGHERLIMITFCField;
            }
            set {
                this.hIGHERLIMITFCField = value;
            }
        }
        
        public int REBSTS {
            get {
                return this.rEBSTSField;
            }
            set {
                this.rEBSTSField = value;
            }
        }
        
        public string REBMSG {
            get {
                return this.rEBMSGField;
            }
            set {
                this.rEBMSGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBeneRateResponse {
        
        private BeneRateCharge[] beneRateField;
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private BeneSlabCharge[] slabChargeField;
        
        private POTOT[] purposeField;

        private BeneBackendSlabCharge[] beneBackendSlabChargeField;
        
        public BeneRateCharge[] BeneRate {
            get {
                return this.beneRateField;
            }
            set {
                this.beneRateField = value;
            }
        }
        
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
        
        public BeneSlabCharge[] SlabCharge {
            get {
                return this.slabChargeField;
            }
            set {
                this.slabChargeField = value;
            }
        }
        
        public POTOT[] Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }

        public BeneBackendSlabCharge[] BeneBackendSlabCharge {
            get {
                return this.beneBackendSlabChargeField;
            }
            set {
                this.beneBackendSlabChargeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BeneSlabCharge {
        
        private decimal fromAmountField;
        
        private decimal toAmountField;
        
        private decimal chargeField;
        
        public decimal FromAmount {
            get {
                return this.fromAmountField;
            }
            set {
                this.fromAmountField = value;
            }
        }
        
        public decimal ToAmount {
            get {
                return this.toAmountField;
            }
            set {
                this.toAmountField = value;
            }
        }
        
        public decimal Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class POTOT {
        
        private string cDEField;
        
        private string nMEField;
        
        private string statusField;
        
        public string CDE {
            get {
                return this.cDEField;
            }
            set {
                this.cDEField = value;
            }
        }
        
        public string NME {
            get {
                return this.nMEField;
            }
            set {
                this.nMEField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BeneBackendSlabCharge {
        
        private decimal fromAmountField;
        
        private decimal toAmountField;
        
        private decimal chargeField;
        
        public decimal FromAmount {
            get {
                return this.fromAmountField;
            }
            set {
                this.fromAmountField = value;
            }
        }
        
        public decimal ToAmount {
            get {
                return this.toAmountField;
            }
            set {
                this.toAmountField = value;
            }
        }
        
        public decimal Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBeneRateRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string customerIDField;
        
        private string beneficiaryIDField;
        
        private string deviceIdField;
        
        private string lCAmountField;

        private string fCAmountField;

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
        
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string beneficiaryID {
            get {
                return this.beneficiaryIDField;
            }
            set {
                this.beneficiaryIDField = value;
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
        
        public string LCAmount {
            get {
                return this.lCAmountField;
            }
            set {
                this.lCAmountField = value;
            }
        }

        public string FCAmount {
            get {
                return this.fCAmountField;
            }
            set {
                this.fCAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Rate {
        
        private string bcField;
        
        private string grpField;
        
        private string nameField;
        
        private string typField;
        
        private string rateLowField;
        
        private string rateMinField;
        
        private string normalField;
        
        private string rateMaxField;
        
        private string highRateField;
        
        private string iBRRateField;
        
        private string oprField;
        
        private string statusField;
        
        public string BC {
            get {
                return this.bcField;
            }
            set {
                this.bcField = value;
            }
        }
        
        public string Grp {
            get {
                return this.grpField;
            }
            set {
                this.grpField = value;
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
        
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string RateLow {
            get {
                return this.rateLowField;
            }
            set {
                this.rateLowField = value;
            }
        }
        
        public string RateMin {
            get {
                return this.rateMinField;
            }
            set {
                this.rateMinField = value;
            }
        }
        
        public string Normal {
            get {
                return this.normalField;
            }
            set {
                this.normalField = value;
            }
        }
        
        public string RateMax {
            get {
                return this.rateMaxField;
            }
            set {
                this.rateMaxField = value;
            }
        }
        
        public string HighRate {
            get {
                return this.highRateField;
            }
            set {
                this.highRateField = value;
            }
        }
        
        public string IBRRate {
            get {
                return this.iBRRateField;
            }
            set {
                this.iBRRateField = value;
            }
        }
        
        public string Opr {
            get {
                return this.oprField;
            }
            set {
                this.oprField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchRateResponse {
        
        private Rate[] rateField;
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        public Rate[] Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchRateRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string customerIDField;
        
        private string deviceIdField;
        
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
        
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteBeneficiaryResponse {
        
        private string sucessFlagField;
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        public string SucessFlag {
            get {
                return this.sucessFlagField;
            }
            set {
                this.sucessFlagField = value;
            }
        }
        
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public ApiResponseData ApiResponse {
            get {
                return this.apiResponseField;
            }
            set {
                this.apiResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteBeneficiaryRequest {
        
        private string signatureField;
        
        private string serviceNameField;
        
        private string dateStampField;
        
        private string companyCodeField;
        
        private string customerIDField;
        
        private string deviceIdField;
        
        private string beneSlNoField;
        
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
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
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
        
        public string BeneSlNo {
            get {
                return this.beneSlNoField;
            }
            set {
                this.beneSlNoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddBeneficiaryResponse {
        
        private string sucessFlagField;
        
        private string latestDataFetchTimeField;
        
        private string custMobileField;
        
        private string custNameField;
        
        private string oTPField;
        
        private string benIDField;
        
        private string benNameField;
        
        private string emailField;
        
        private ApiResponseData apiResponseField;
        
        public string SucessFlag {
            get {
                return this.sucessFlagField;
            }
            set {
                this.sucessFlagField = value;
            }
        }
        
        public string latestDataFetchTime {
            get {
                return this.latestDataFetchTimeField;
            }
            set {
                this.latestDataFetchTimeField = value;
            }
        }
        
        public string CustMobile {
            get {
                return this.custMobileField;
            }
            set {
                this.custMobileField = value;
            }
        }
        
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        public string OTP {
            get {
                return this.oTPField;
            }
            set {
                this.oTPField = value;
            }
        }
        
        public string BenID {
            get {
                return this.benIDField;
            }
            set {
                this.benIDField = value;
            }
        }
        
        public string BenName {
            get {
                return this.benNameField;
            }
            set {
                this.benNameField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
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
