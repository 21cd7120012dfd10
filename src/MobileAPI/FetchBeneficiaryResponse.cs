namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBeneficiaryResponse {
        private FetchBeneficiaryDetail[] beneDataField;
        
        private string latestDataFetchTimeField;
        
        private ApiResponseData apiResponseField;
        
        private DestCountry[] destinationCountryField;
        
        private BeneCurrency[] currencyField;
        
        private DeliveryType[] deliveryTypeField;
        
        private POT[] pOTField;
        
        private IDType[] iDTypeField;
        
        private SOI[] srcIncomeField;
        
        private Product[] productField;
        
        private LoyalityPoints[] loyalityPointsField;
        
        private BeneTrans[] beneTransField;
        
        private RateandCharge[] rateandchargeField;
        
        private MobMsg[] mobMsgDetailsField;
        
        private MobLPCard[] lPCardsField;
        
        private ACCTYPE[] accTypeField;
        
        private RELATION[] beneRelField;
        
        private string pkrLimitField;
        
        private string merchantIdentityField;
        
        private string merchantIdField;
        
        private string bannerFirstField;
        
        private string bannerSecondField;

        private string benNationalityField;

        private LTImgSet[] lTImgSetField;

        private string isValidFcmField;

        private TransactionLimit[] transactionLimitField;

        private Announcement[] announcementField;

        private string notificationCountField;

        private InquiryData[] inquiryDataField;

        private string isIDExpiryField;

        private EditCustDetails[] editCustDetailsField;

        private string iDPageVisibilityField;

        private string inquiryPageVisibilityField;

        private string maxDocSizeField;

        public FetchBeneficiaryDetail[] beneData {
            get {
                return this.beneDataField;
            }
            set {
                this.beneDataField = value;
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
        
        public DestCountry[] DestinationCountry {
            get {
                return this.destinationCountryField;
            }
            set {
                this.destinationCountryField = value;
            }
        }
        
        public BeneCurrency[] Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public DeliveryType[] DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        public POT[] POT {
            get {
                return this.pOTField;
            }
            set {
                this.pOTField = value;
            }
        }
        
        public IDType[] IDType {
            get {
                return this.iDTypeField;
            }
            set {
                this.iDTypeField = value;
            }
        }
        
        public SOI[] SrcIncome {
            get {
                return this.srcIncomeField;
            }
            set {
                this.srcIncomeField = value;
            }
        }
        
        public Product[] product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public LoyalityPoints[] LoyalityPoints {
            get {
                return this.loyalityPointsField;
            }
            set {
                this.loyalityPointsField = value;
            }
        }
        
        public BeneTrans[] BeneTrans {
            get {
                return this.beneTransField;
            }
            set {
                this.beneTransField = value;
            }
        }
        
        public RateandCharge[] rateandcharge {
            get {
                return this.rateandchargeField;
            }
            set {
                this.rateandchargeField = value;
            }
        }
        
        public MobMsg[] MobMsgDetails {
            get {
                return this.mobMsgDetailsField;
            }
            set {
                this.mobMsgDetailsField = value;
            }
        }
        
        public MobLPCard[] LPCards {
            get {
                return this.lPCardsField;
            }
            set {
                this.lPCardsField = value;
            }
        }
        
        public ACCTYPE[] AccType {
            get {
                return this.accTypeField;
            }
            set {
                this.accTypeField = value;
            }
        }
        
        public RELATION[] beneRel {
            get {
                return this.beneRelField;
            }
            set {
                this.beneRelField = value;
            }
        }
        
        public string PkrLimit {
            get {
                return this.pkrLimitField;
            }
            set {
                this.pkrLimitField = value;
            }
        }
        
        public string MerchantIdentity {
            get {
                return this.merchantIdentityField;
            }
            set {
                this.merchantIdentityField = value;
            }
        }
        
        public string MerchantId {
            get {
                return this.merchantIdField;
            }
            set {
                this.merchantIdField = value;
            }
        }
        
        public string BannerFirst {
            get {
                return this.bannerFirstField;
            }
            set {
                this.bannerFirstField = value;
            }
        }
        
        public string BannerSecond {
            get {
                return this.bannerSecondField;
            }
            set {
                this.bannerSecondField = value;
            }
        }

        public string BenNationality {
            get {
                return this.benNationalityField;
            }
            set {
                this.benNationalityField = value;
            }
        }

        public LTImgSet[] LTImgSet {
            get {
                return this.lTImgSetField;
            }
            set {
                this.lTImgSetField = value;
            }
        }

        public string IsValidFcm {
            get {
                return this.isValidFcmField;
            }
            set {
                this.isValidFcmField = value;
            }
        }

        public TransactionLimit[] TransactionLimit {
            get {
                return this.transactionLimitField;
            }
            set {
                this.transactionLimitField = value;
            }
        }

        public Announcement[] Announcement {
            get {
                return this.announcementField;
            }
            set {
                this.announcementField = value;
            }
        }

        public string NotificationCount {
            get {
                return this.notificationCountField;
            }
            set {
                this.notificationCountField = value;
            }
        }

        public InquiryData[] InquiryData {
            get {
                return this.inquiryDataField;
            }
            set {
                this.inquiryDataField = value;
            }
        }

        public string IsIDExpiry {
            get {
                return this.isIDExpiryField;
            }
            set {
                this.isIDExpiryField = value;
            }
        }

        public EditCustDetails[] EditCustDetails {
            get {
                return this.editCustDetailsField;
            }
            set {
                this.editCustDetailsField = value;
            }
        }

        public string IDPageVisibility {
            get {
                return this.iDPageVisibilityField;
            }
            set {
                this.iDPageVisibilityField = value;
            }
        }

        public string InquiryPageVisibility {
            get {
                return this.inquiryPageVisibilityField;
            }
            set {
                this.inquiryPageVisibilityField = value;
            }
        }

        public string MaxDocSize {
            get {
                return this.maxDocSizeField;
            }
            set {
                this.maxDocSizeField = value;
            }
        }
    }
}
