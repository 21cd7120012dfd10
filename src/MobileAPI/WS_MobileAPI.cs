namespace PELMETIA.MobileAPI {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WS_MobileAPISoap", Namespace="http://tempuri.org/")]
    public partial class WS_MobileAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WS_MobileAPI() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["MobileAPIURL"];
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/APIRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIRateResponse APIRate(APIRaterequest objAPIRaterequest) {
            object[] results = this.Invoke("APIRate", new object[] {
                        objAPIRaterequest});
            return ((APIRateResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActivateMPINAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivateMPINResponse ActivateMPINAccount(FetchActivateMPINRequest ActivateMPIN) {
            object[] results = this.Invoke("ActivateMPINAccount", new object[] {
                        ActivateMPIN});
            return ((ActivateMPINResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActivateUserAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivateAccountResponse ActivateUserAccount(FetchActivateAccountRequest ActivateAccount) {
            object[] results = this.Invoke("ActivateUserAccount", new object[] {
                        ActivateAccount});
            return ((ActivateAccountResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddBeneficiary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddBeneficiaryResponse AddBeneficiary(AddBeneficiaryRequest addBeneficiaryRequest) {
            object[] results = this.Invoke("AddBeneficiary", new object[] {
                        addBeneficiaryRequest});
            return ((AddBeneficiaryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddContactUs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddContactUsResponse AddContactUs(AddContactUsRequest contactUsReq) {
            object[] results = this.Invoke("AddContactUs", new object[] {
                        contactUsReq});
            return ((AddContactUsResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCustomerLoyaltyRedeem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddCustomerLoyaltyRedeemResponse AddCustomerLoyaltyRedeem(AddCustomerLoyaltyRedeemRequest loyalityPointRedeemRequest) {
            object[] results = this.Invoke("AddCustomerLoyaltyRedeem", new object[] {
                        loyalityPointRedeemRequest});
            return ((AddCustomerLoyaltyRedeemResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddFeedback", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddFeedbackResponse AddFeedback(AddFeedbackRequest FeedbackReq) {
            object[] results = this.Invoke("AddFeedback", new object[] {
                        FeedbackReq});
            return ((AddFeedbackResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddInquiry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddInquiryResponse AddInquiry(AddInquiryRequest AddInquiryReq) {
            object[] results = this.Invoke("AddInquiry", new object[] {
                        AddInquiryReq});
            return ((AddInquiryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddMerchantRedeemApprove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddMerchantRedeemResponse AddMerchantRedeemApprove(AddMerchantRedeemRequest MerchantRedeemApprove) {
            object[] results = this.Invoke("AddMerchantRedeemApprove", new object[] {
                        MerchantRedeemApprove});
            return ((AddMerchantRedeemResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddNewCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddCustomerResponse AddNewCustomer(AddCustomerRequest addCustomerRequest) {
            object[] results = this.Invoke("AddNewCustomer", new object[] {
                        addCustomerRequest});
            return ((AddCustomerResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddProfilePic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddProfilePicResponse AddProfilePic(AddProfilePicRequest ProfilePic) {
            object[] results = this.Invoke("AddProfilePic", new object[] {
                        ProfilePic});
            return ((AddProfilePicResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPromotion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddPromotionResponse AddPromotion(AddPromotionRequest req) {
            object[] results = this.Invoke("AddPromotion", new object[] {
                        req});
            return ((AddPromotionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddTransReceipt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddTransReceiptResponse AddTransReceipt(AddTransReceiptRequest TransReceipt) {
            object[] results = this.Invoke("AddTransReceipt", new object[] {
                        TransReceipt});
            return ((AddTransReceiptResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateAndFetchCustomerDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateAndFetchDataResponse AuthenticateAndFetchCustomerDetails(SignatureData signatureData) {
            object[] results = this.Invoke("AuthenticateAndFetchCustomerDetails", new object[] {
                        signatureData});
            return ((AuthenticateAndFetchDataResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateAndFetchCustomerDetailsWithPIN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateAndFetchDataResponse AuthenticateAndFetchCustomerDetailsWithPIN(SignatureDataMPIN signatureDataWithPIN) {
            object[] results = this.Invoke("AuthenticateAndFetchCustomerDetailsWithPIN", new object[] {
                        signatureDataWithPIN});
            return ((AuthenticateAndFetchDataResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateUserResponse AuthenticateUser(SignatureData signatureData) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        signatureData});
            return ((AuthenticateUserResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateUserWithPIN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateUserResponse AuthenticateUserWithPIN(SignatureDataMPIN signatureData) {
            object[] results = this.Invoke("AuthenticateUserWithPIN", new object[] {
                        signatureData});
            return ((AuthenticateUserResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserChangePwdResponse ChangePassword(UserChangePwdRequest objUser) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        objUser});
            return ((UserChangePwdResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckBuildVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBuildVerResponse CheckBuildVersion(FetchBuildVerRequest vers) {
            object[] results = this.Invoke("CheckBuildVersion", new object[] {
                        vers});
            return ((FetchBuildVerResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBeneficiary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DeleteBeneficiaryResponse DeleteBeneficiary(DeleteBeneficiaryRequest deleteBeneficiaryRequest) {
            object[] results = this.Invoke("DeleteBeneficiary", new object[] {
                        deleteBeneficiaryRequest});
            return ((DeleteBeneficiaryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DisplayLPartnerList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchLPCmpyResponse DisplayLPartnerList(FetchLPCmpyRequest objLpcmpy) {
            object[] results = this.Invoke("DisplayLPartnerList", new object[] {
                        objLpcmpy});
            return ((FetchLPCmpyResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DisplayMerchantList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchMerchantResponse DisplayMerchantList(FetchMerchantRequest MerchantList) {
            object[] results = this.Invoke("DisplayMerchantList", new object[] {
                        MerchantList});
            return ((FetchMerchantResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DisplayRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchRateResponse DisplayRate(FetchRateRequest objRate) {
            object[] results = this.Invoke("DisplayRate", new object[] {
                        objRate});
            return ((FetchRateResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DisplayTransactionStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchTxnStatusResponse DisplayTransactionStatus(FetchTransactionStatusRequest objTransactionStatus) {
            object[] results = this.Invoke("DisplayTransactionStatus", new object[] {
                        objTransactionStatus});
            return ((FetchTxnStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DocUpload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocUploadResponse DocUpload(DocUploadRequest DocUploadData) {
            object[] results = this.Invoke("DocUpload", new object[] {
                        DocUploadData});
            return ((DocUploadResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Docuploads", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocuploadsResponse Docuploads(DocuploadsRequest objDocuploadrequest) {
            object[] results = this.Invoke("Docuploads", new object[] {
                        objDocuploadrequest});
            return ((DocuploadsResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditProfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EditProfileResponse EditProfile(EditProfileRequest EditProfile) {
            object[] results = this.Invoke("EditProfile", new object[] {
                        EditProfile});
            return ((EditProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistReferalFriendList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchReferalPromoResponse ExistReferalFriendList(CheckPromotionRequest reqRefredList) {
            object[] results = this.Invoke("ExistReferalFriendList", new object[] {
                        reqRefredList});
            return ((FetchReferalPromoResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchBankListByCou", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBeneficiaryBankResponse FetchBankListByCou(FetchBankRequest reqBank) {
            object[] results = this.Invoke("FetchBankListByCou", new object[] {
                        reqBank});
            return ((FetchBeneficiaryBankResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchBeneficiaryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBeneficiaryResponse FetchBeneficiaryList(FetchBeneficiaryRequest fetchBeneficiaryRequest) {
            object[] results = this.Invoke("FetchBeneficiaryList", new object[] {
                        fetchBeneficiaryRequest});
            return ((FetchBeneficiaryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchBeneficiaryRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBeneRateResponse FetchBeneficiaryRate(FetchBeneRateRequest objbeneRate) {
            object[] results = this.Invoke("FetchBeneficiaryRate", new object[] {
                        objbeneRate});
            return ((FetchBeneRateResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchBranchListByBank", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBranchResponse FetchBranchListByBank(FetchBranchRequest reqBranch) {
            object[] results = this.Invoke("FetchBranchListByBank", new object[] {
                        reqBranch});
            return ((FetchBranchResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchContactus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchContactusResponse FetchContactus(FetchContactusRequest FetchContact) {
            object[] results = this.Invoke("FetchContactus", new object[] {
                        FetchContact});
            return ((FetchContactusResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchDeviceId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivateAccountResponse FetchDeviceId(FetchActivateAccountRequest ActivateAccount) {
            object[] results = this.Invoke("FetchDeviceId", new object[] {
                        ActivateAccount});
            return ((ActivateAccountResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchDistListByState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBeneDistrictResponse FetchDistListByState(FetchDistrictRequest reqDist) {
            object[] results = this.Invoke("FetchDistListByState", new object[] {
                        reqDist});
            return ((FetchBeneDistrictResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchEZRBranchListByBank", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchEZREZRBranchResponse FetchEZRBranchListByBank(FetchEZREZRBranchRequest objEZRBranch) {
            object[] results = this.Invoke("FetchEZRBranchListByBank", new object[] {
                        objEZRBranch});
            return ((FetchEZREZRBranchResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchFCMCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchFCMCheckResponse FetchFCMCheck(FetchFCMCheckRequest FetchFCMCheckData) {
            object[] results = this.Invoke("FetchFCMCheck", new object[] {
                        FetchFCMCheckData});
            return ((FetchFCMCheckResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchInquiryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchInquiryResponse FetchInquiryList(FetchInquiryRequest InquiryList) {
            object[] results = this.Invoke("FetchInquiryList", new object[] {
                        InquiryList});
            return ((FetchInquiryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchMobileBranch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchMobBranchResponse FetchMobileBranch(FetchMobBranchRequest fetchMobBr) {
            object[] results = this.Invoke("FetchMobileBranch", new object[] {
                        fetchMobBr});
            return ((FetchMobBranchResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchParameter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchParameterResponse FetchParameter(FetchParameterRequest FetchParameterData) {
            object[] results = this.Invoke("FetchParameter", new object[] {
                        FetchParameterData});
            return ((FetchParameterResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchProductList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchProductResponse FetchProductList(FetchProductRequest fetchProductRequest) {
            object[] results = this.Invoke("FetchProductList", new object[] {
                        fetchProductRequest});
            return ((FetchProductResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchRegistrationRequest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchRegistrationResponse FetchRegistrationRequest(FetchRegistrationRequest fetchRegistrationRequest) {
            object[] results = this.Invoke("FetchRegistrationRequest", new object[] {
                        fetchRegistrationRequest});
            return ((FetchRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchRejectKycData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchRejectKycResponse FetchRejectKycData(FetchRejectKycRequest objFetchRejectKycReq) {
            object[] results = this.Invoke("FetchRejectKycData", new object[] {
                        objFetchRejectKycReq});
            return ((FetchRejectKycResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchStateListByBank", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchBeneStateResponse FetchStateListByBank(FetchStateRequest reqState) {
            object[] results = this.Invoke("FetchStateListByBank", new object[] {
                        reqState});
            return ((FetchBeneStateResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchTXNReceipt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchTxnReceiptResponse FetchTXNReceipt(FetchTxnReceiptRequest objReceipt, string sig, string requestbody) {
            object[] results = this.Invoke("FetchTXNReceipt", new object[] {
                        objReceipt,
                        sig,
                        requestbody});
            return ((FetchTxnReceiptResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchTXNSchoolReceipt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchTxnSchReceiptResponse FetchTXNSchoolReceipt(FetchTxnSchReceiptRequest objSchoolReceipt) {
            object[] results = this.Invoke("FetchTXNSchoolReceipt", new object[] {
                        objSchoolReceipt});
            return ((FetchTxnSchReceiptResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchTermCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchTermCondResponse FetchTermCondition(FetchTermCondRequest objReq) {
            object[] results = this.Invoke("FetchTermCondition", new object[] {
                        objReq});
            return ((FetchTermCondResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchTransferMode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchTransferModeResponse FetchTransferMode(FetchTransferModeRequest objTransferModeRequest) {
            object[] results = this.Invoke("FetchTransferMode", new object[] {
                        objTransferModeRequest});
            return ((FetchTransferModeResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchUBLBranchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchUBLBranchNameResponse FetchUBLBranchList(FetchUBLBranchNameRequest FetchUBLBranchListData) {
            object[] results = this.Invoke("FetchUBLBranchList", new object[] {
                        FetchUBLBranchListData});
            return ((FetchUBLBranchNameResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FetchfeedbackList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchfeedbackListResponse FetchfeedbackList(FetchFeedbackListRequest reqfeedbackList) {
            object[] results = this.Invoke("FetchfeedbackList", new object[] {
                        reqfeedbackList});
            return ((FetchfeedbackListResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ForgetPINWithOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForgetPINResponse ForgetPINWithOTP(FetchForgetPINRequest forgetPIN) {
            object[] results = this.Invoke("ForgetPINWithOTP", new object[] {
                        forgetPIN});
            return ((ForgetPINResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEzeRemitBankData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEzeRemitBankData() {
            object[] results = this.Invoke("GetEzeRemitBankData", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEzeRemitBankTransferModeData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEzeRemitBankTransferModeData() {
            object[] results = this.Invoke("GetEzeRemitBankTransferModeData", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImageUpload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ImageUploadResponse ImageUpload(ImageUploadRequest ImageUploadData) {
            object[] results = this.Invoke("ImageUpload", new object[] {
                        ImageUploadData});
            return ((ImageUploadResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSchoolFeeTxn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchSchoolFeeTxnResponse InsertSchoolFeeTxn(AddSchoolFeeTxnRequest objSchoolTxn) {
            object[] results = this.Invoke("InsertSchoolFeeTxn", new object[] {
                        objSchoolTxn});
            return ((FetchSchoolFeeTxnResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertStudent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddStudentResponse InsertStudent(AddStudentRequest objAddStud) {
            object[] results = this.Invoke("InsertStudent", new object[] {
                        objAddStud});
            return ((AddStudentResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KYCIDMISSIONLOG", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KYCIDMISSIONLOG(string idNo, string mobile, string message, int source, string name) {
            this.Invoke("KYCIDMISSIONLOG", new object[] {
                        idNo,
                        mobile,
                        message,
                        source,
                        name});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KycApprove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KycApproveResponse KycApprove(KycApproveRequest KycApproveData) {
            object[] results = this.Invoke("KycApprove", new object[] {
                        KycApproveData});
            return ((KycApproveResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LiveChatOpr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LiveChatResponse LiveChatOpr(LiveChatRequest LiveChat) {
            object[] results = this.Invoke("LiveChatOpr", new object[] {
                        LiveChat});
            return ((LiveChatResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoltyPTSHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchLPHistoryResponse LoltyPTSHistory(LPRequest reqLP) {
            object[] results = this.Invoke("LoltyPTSHistory", new object[] {
                        reqLP});
            return ((FetchLPHistoryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NewCustomerRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NewCustomerRegResponse NewCustomerRegistration(NewCustomerRegRequest CustomerRegistration) {
            object[] results = this.Invoke("NewCustomerRegistration", new object[] {
                        CustomerRegistration});
            return ((NewCustomerRegResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Notification", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchNotificResponse Notification(FetchNotificRequest notice) {
            object[] results = this.Invoke("Notification", new object[] {
                        notice});
            return ((FetchNotificResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NotificationIsRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchNotificResponse NotificationIsRead(FetchNotificRequest noticeIsRead) {
            object[] results = this.Invoke("NotificationIsRead", new object[] {
                        noticeIsRead});
            return ((FetchNotificResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreRegVerifyOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PreRegistrationOTPResponse PreRegVerifyOTP(PreRegistrationOTPRequest PreRegVerify) {
            object[] results = this.Invoke("PreRegVerifyOTP", new object[] {
                        PreRegVerify});
            return ((PreRegistrationOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchPreRegistrationResponse PreRegistration(FetchPreRegistrationRequest PreRegistrationData) {
            object[] results = this.Invoke("PreRegistration", new object[] {
                        PreRegistrationData});
            return ((FetchPreRegistrationResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PromotionConfirm", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchConfirmPromotionResponse PromotionConfirm(ConfirmPromotionRequest reqConfirmPromotion) {
            object[] results = this.Invoke("PromotionConfirm", new object[] {
                        reqConfirmPromotion});
            return ((FetchConfirmPromotionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PromotionReferalFriendList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchReferalPromoResponse PromotionReferalFriendList(CheckPromotionRequest reqCheckPromotion) {
            object[] results = this.Invoke("PromotionReferalFriendList", new object[] {
                        reqCheckPromotion});
            return ((FetchReferalPromoResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Rekyc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RekycResponse Rekyc(RekycRequest RekycRequest) {
            object[] results = this.Invoke("Rekyc", new object[] {
                        RekycRequest});
            return ((RekycResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remittance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddTransactionResponse Remittance(AddTransactionRequest RemittanceRequest) {
            object[] results = this.Invoke("Remittance", new object[] {
                        RemittanceRequest});
            return ((AddTransactionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemittanceUpdateStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransactionStatusUpdateResponse RemittanceUpdateStatus(TransactionStatusUpdateRequest reqconfirmRemittance) {
            object[] results = this.Invoke("RemittanceUpdateStatus", new object[] {
                        reqconfirmRemittance});
            return ((TransactionStatusUpdateResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResendCustRegOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchRegResendOTPResponse ResendCustRegOTP(FetchRegResendOTPRequest custResendOTP) {
            object[] results = this.Invoke("ResendCustRegOTP", new object[] {
                        custResendOTP});
            return ((FetchRegResendOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResendOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchResendOTPResponse ResendOTP(FetchResendOTPRequest resendOTP) {
            object[] results = this.Invoke("ResendOTP", new object[] {
                        resendOTP});
            return ((FetchResendOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResendOTPWithBene", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchResendOTPResponse ResendOTPWithBene(FetchResendOTPBeneRequest resendOTP) {
            object[] results = this.Invoke("ResendOTPWithBene", new object[] {
                        resendOTP});
            return ((FetchResendOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResendOTPWithMPIN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchResendOTPResponse ResendOTPWithMPIN(FetchResendOTPPINRequest resendOTP) {
            object[] results = this.Invoke("ResendOTPWithMPIN", new object[] {
                        resendOTP});
            return ((FetchResendOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResendOTPWithTXN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchResendOTPTXNResponse ResendOTPWithTXN(FetchResendOTPTxnRequest resendOTP) {
            object[] results = this.Invoke("ResendOTPWithTXN", new object[] {
                        resendOTP});
            return ((FetchResendOTPTXNResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SchoolApplFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchSchoolFeeStudResponse SchoolApplFee(FetchSchoolApplFeeRequest objSclAppFee) {
            object[] results = this.Invoke("SchoolApplFee", new object[] {
                        objSclAppFee});
            return ((FetchSchoolFeeStudResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SchoolFeeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchSchoolFeeGridResponse SchoolFeeList(FetchSchoolFeeGridRequest objSclFeeList) {
            object[] results = this.Invoke("SchoolFeeList", new object[] {
                        objSclFeeList});
            return ((FetchSchoolFeeGridResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SchoolList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchSchoolListResponse SchoolList(FetchSchoolListRequest objSchool) {
            object[] results = this.Invoke("SchoolList", new object[] {
                        objSchool});
            return ((FetchSchoolListResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpnosorList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpnosorResponse SpnosorList(SpnosorRequest sponsorListReq) {
            object[] results = this.Invoke("SpnosorList", new object[] {
                        sponsorListReq});
            return ((SpnosorResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBeneficiary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddBeneficiaryResponse UpdateBeneficiary(AddBeneficiaryRequest updateBeneRequest) {
            object[] results = this.Invoke("UpdateBeneficiary", new object[] {
                        updateBeneRequest});
            return ((AddBeneficiaryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerLoyaltyStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateCustomerLoyalityStatusResponse UpdateCustomerLoyaltyStatus(UpdateCustomerLoyalityStatusRequest ChangeCustomerLoyaltyStatus) {
            object[] results = this.Invoke("UpdateCustomerLoyaltyStatus", new object[] {
                        ChangeCustomerLoyaltyStatus});
            return ((UpdateCustomerLoyalityStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateEzrBranches", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEzrBranches(string country, string currency, long BankCode, string BankAssignCode, string TransferMode, string DtBranches) {
            this.Invoke("UpdateEzrBranches", new object[] {
                        country,
                        currency,
                        BankCode,
                        BankAssignCode,
                        TransferMode,
                        DtBranches});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateEzrTransferModes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEzrTransferModes(string country, string currency, long BankCode, string BankAssignCode, System.Data.DataTable DtEzeRemit) {
            this.Invoke("UpdateEzrTransferModes", new object[] {
                        country,
                        currency,
                        BankCode,
                        BankAssignCode,
                        DtEzeRemit});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatePIN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdatePINResponse UpdatePIN(FetchUpdatePINRequest updatePIN) {
            object[] results = this.Invoke("UpdatePIN", new object[] {
                        updatePIN});
            return ((UpdatePINResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateRejectKycOperation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateRejectKycResponse UpdateRejectKycOperation(UpdateRejectKycRequest objUpdateRejectKyc) {
            object[] results = this.Invoke("UpdateRejectKycOperation", new object[] {
                        objUpdateRejectKyc});
            return ((UpdateRejectKycResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyNewCustOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchCustOTPResponse VerifyNewCustOTP(FetchVerfiyCustOTPRequest custOTPData, string omnitureID, string _OmnitureID) {
            object[] results = this.Invoke("VerifyNewCustOTP", new object[] {
                        custOTPData,
                        omnitureID,
                        _OmnitureID});
            return ((FetchCustOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchOTPResponse VerifyOTP(FetchOTPRequest verifyOTP) {
            object[] results = this.Invoke("VerifyOTP", new object[] {
                        verifyOTP});
            return ((FetchOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyOTPWithBene", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchOTPResponse VerifyOTPWithBene(FetchVerfiyOTPBeneRequest verifyOTP) {
            object[] results = this.Invoke("VerifyOTPWithBene", new object[] {
                        verifyOTP});
            return ((FetchOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyOTPWithMPIN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchOTPResponse VerifyOTPWithMPIN(FetchVerfiyOTPPINRequest verifyOTP) {
            object[] results = this.Invoke("VerifyOTPWithMPIN", new object[] {
                        verifyOTP});
            return ((FetchOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyOTPWithTXN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchOTPResponse VerifyOTPWithTXN(FetchVerfiyOTPTXNRequest verifyOTP) {
            object[] results = this.Invoke("VerifyOTPWithTXN", new object[] {
                        verifyOTP});
            return ((FetchOTPResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyPromotionCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FetchPromoCodeResponse VerifyPromotionCode(FetchPromoCodeRequest objPromo) {
            object[] results = this.Invoke("VerifyPromotionCode", new object[] {
                        objPromo});
            return ((FetchPromoCodeResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VideoUpload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VideoUploadResponse VideoUpload(VideoUploadRequest VideoUploadData) {
            object[] results = this.Invoke("VideoUpload", new object[] {
                        VideoUploadData});
            return ((VideoUploadResponse)(results[0]));
        }
    }
}
