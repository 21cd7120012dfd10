// Stand-in for the company's core MobileAPI SOAP service (its customers, beneficiaries, rates and
// transactions live in the company's database, which is not to be had). No database: each answer
// is built from its request. Served beside the application so that the proxy
// PELMETIA.MobileAPI.WS_MobileAPI reaches it through the MobileAPIURL setting.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using PELMETIA.MobileAPI;

namespace PELMETIA.Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public partial class WS_MobileAPI : WebService
    {
        private static readonly Random Numbers = new Random();

        [WebMethod]
        public FetchContactusResponse FetchContactus(FetchContactusRequest FetchContact)
        {
            return new FetchContactusResponse { ApiResponse = Ok("Contact details"), conatctus = "Contact us from device " + FetchContact.DeviceID };
        }

        [WebMethod]
        public LiveChatResponse LiveChatOpr(LiveChatRequest LiveChat)
        {
            return new LiveChatResponse { ApiResponse = Ok("Live chat started") };
        }

        [WebMethod]
        public AddProfilePicResponse AddProfilePic(AddProfilePicRequest ProfilePic)
        {
            if (Empty(ProfilePic?.deviceId)) return new AddProfilePicResponse { ApiResponse = Refused("deviceId is required") };
            return new AddProfilePicResponse { ApiResponse = Ok("Profile picture saved", DeviceText(ProfilePic.deviceId)), imgName = "Profile_" + ProfilePic.deviceId + ".jpg" };
        }

        [WebMethod]
        public EditProfileResponse EditProfile(EditProfileRequest EditProfile)
        {
            return new EditProfileResponse { ApiResponse = ForDevice(EditProfile?.deviceId, "Profile updated") };
        }

        [WebMethod]
        public RekycResponse Rekyc(RekycRequest RekycRequest)
        {
            var r = RekycRequest;
            if (Empty(r?.IDNo, r?.MobNo)) return new RekycResponse { ApiResponse = Refused("IDNo and MobNo are required") };
            return new RekycResponse { ApiResponse = Ok("Re-KYC submitted", "ID " + r.IDNo + ", mobile " + r.MobNo + ", name " + r.Name) };
        }

        [WebMethod]
        public void KYCIDMISSIONLOG(string idNo, string mobile, string message, int source, string name)
        {
        }

        [WebMethod]
        public FetchInquiryResponse FetchInquiryList(FetchInquiryRequest InquiryList)
        {
            return new FetchInquiryResponse { ApiResponse = ForDevice(InquiryList?.deviceId, "Inquiry list") };
        }

        [WebMethod]
        public AddInquiryResponse AddInquiry(AddInquiryRequest AddInquiryReq)
        {
            return new AddInquiryResponse { ApiResponse = ForDevice(AddInquiryReq?.deviceId, "Inquiry added") };
        }

        [WebMethod]
        public FetchUBLBranchNameResponse FetchUBLBranchList(FetchUBLBranchNameRequest FetchUBLBranchListData)
        {
            var r = FetchUBLBranchListData;
            if (Empty(r?.DeviceId, r?.beneBankCode)) return new FetchUBLBranchNameResponse { ApiResponse = Refused("DeviceId and beneBankCode are required") };
            return new FetchUBLBranchNameResponse
            {
                ApiResponse = Ok("Branch list", "Bank " + r.beneBankCode + ", " + r.country + " " + r.currency),
                UBLBranchList = Enumerable.Range(1, 2).Select(i => new UBLBranchList
                {
                    BANKCODE = r.beneBankCode,
                    BANKNAME = "Bank " + r.beneBankCode,
                    BRCODE = r.beneBankCode + "0" + i,
                    BRNAME = (r.branchName ?? "Branch") + " " + i,
                    BRANCHID = i.ToString()
                }).ToArray()
            };
        }

        [WebMethod]
        public AuthenticateUserResponse AuthenticateUser(SignatureData signatureData)
        {
            return new AuthenticateUserResponse { ApiResponse = ForDevice(signatureData?.deviceUID, "User authenticated") };
        }

        [WebMethod]
        public FetchRegistrationResponse FetchRegistrationRequest(FetchRegistrationRequest fetchRegistrationRequest)
        {
            return new FetchRegistrationResponse { ApiResponse = ForDevice(fetchRegistrationRequest?.DeviceID, "Registration request") };
        }

        // existCheck "2": the pre-registered path, on which the facade sends the OTP by SMS.
        [WebMethod]
        public AddCustomerResponse AddNewCustomer(AddCustomerRequest addCustomerRequest)
        {
            string device = addCustomerRequest?.DeviceId;
            if (Empty(device)) return new AddCustomerResponse { ApiResponse = Refused("DeviceId is required") };
            string custId = NewNumber(8);
            var mail = new CustomerFirstMail { custID = custId, existCheck = "2", Sources = "1", CustName = DeviceCustomer(device), MobileNo = StandInMobile, OTP = NewNumber(6) };
            return new AddCustomerResponse { ApiResponse = Ok("Customer added", "Customer " + custId + ", " + DeviceText(device)), CustomerMail = new[] { mail } };
        }

        [WebMethod]
        public FetchCustOTPResponse VerifyNewCustOTP(FetchVerfiyCustOTPRequest custOTPData, string omnitureID, string _OmnitureID)
        {
            string id = custOTPData?.CustomerID;
            if (Empty(id)) return new FetchCustOTPResponse { ApiResponse = Refused("CustomerID is required") };
            // Who submitted the registration is not in the request: an odd customer number stands for one a representative submitted.
            string subBy = (id[id.Length - 1] - '0') % 2 == 1 ? "1" : "0";
            var mail = new CustomerRegMail { Status = "1", mobile = StandInMobile, email = "customer" + id + "@pelmetia.local", subBy = subBy, CustName = "Customer " + id };
            return new FetchCustOTPResponse { ApiResponse = Ok("Customer verified", "Customer " + id), CustomerMail = new[] { mail } };
        }

        // The request has no fields: the contact is the stand-in customer.
        [WebMethod]
        public AddContactUsResponse AddContactUs(AddContactUsRequest contactUsReq)
        {
            return new AddContactUsResponse { ApiResponse = Ok("Contact request received"), CustName = "Contact Customer", Email = "customer@pelmetia.local" };
        }

        [WebMethod]
        public AddFeedbackResponse AddFeedback(AddFeedbackRequest FeedbackReq)
        {
            var r = FeedbackReq;
            if (Empty(r?.deviceId, r?.description)) return new AddFeedbackResponse { ApiResponse = Refused("deviceId and description are required") };
            return new AddFeedbackResponse { ApiResponse = Ok("Feedback added", r.name + ", " + r.mobile + ", ID " + r.idno + ": " + r.description), flag = Success };
        }

        [WebMethod]
        public FetchReferalPromoResponse ExistReferalFriendList(CheckPromotionRequest reqRefredList)
        {
            return ReferralFriends(reqRefredList);
        }

        [WebMethod]
        public FetchReferalPromoResponse PromotionReferalFriendList(CheckPromotionRequest reqCheckPromotion)
        {
            return ReferralFriends(reqCheckPromotion);
        }

        [WebMethod]
        public FetchfeedbackListResponse FetchfeedbackList(FetchFeedbackListRequest reqfeedbackList)
        {
            string id = reqfeedbackList?.customerID;
            if (Empty(id)) return new FetchfeedbackListResponse { ApiResponse = Refused("customerID is required") };
            return new FetchfeedbackListResponse
            {
                ApiResponse = Ok("Feedback list", "Customer " + id),
                FeedBackList = Enumerable.Range(1, 2).Select(i => new FeedBackList
                {
                    CustomerID = id,
                    FeedbackQuestion = "Feedback " + i + " of customer " + id,
                    FeedbackStatus = "Open",
                    Status = "1",
                    FeedbackResponse = "Answer " + i
                }).ToArray()
            };
        }

        [WebMethod]
        public AddPromotionResponse AddPromotion(AddPromotionRequest req)
        {
            if (Empty(req?.customerId)) return new AddPromotionResponse { ApiResponse = Refused("customerId is required") };
            return new AddPromotionResponse { ApiResponse = Ok("Promotion added", "Customer " + req.customerId + ", mobile " + req.mobile + ": " + req.description), flag = Success };
        }

        [WebMethod]
        public FetchConfirmPromotionResponse PromotionConfirm(ConfirmPromotionRequest reqConfirmPromotion)
        {
            var r = reqConfirmPromotion;
            if (Empty(r?.customerID, r?.referedcustomerID)) return new FetchConfirmPromotionResponse { ApiResponse = Refused("customerID and referedcustomerID are required") };
            return new FetchConfirmPromotionResponse { ApiResponse = Ok("Promotion confirmed", "Customer " + r.customerID + " referred " + r.referedcustomerID), flag = Success };
        }

        [WebMethod]
        public FetchLPHistoryResponse LoltyPTSHistory(LPRequest reqLP)
        {
            string id = reqLP?.customerID;
            if (Empty(id)) return new FetchLPHistoryResponse { ApiResponse = Refused("customerID is required") };
            return new FetchLPHistoryResponse
            {
                ApiResponse = Ok("Loyalty points history", "Customer " + id),
                LpHistoryList = Enumerable.Range(1, 2).Select(i => new LPHistory
                {
                    code = i.ToString(),
                    customerID = id,
                    txtSrc = "Mobile",
                    txnRefNo = NewNumber(8),
                    collPts = (10 * i).ToString(),
                    collAmt = (100 * i).ToString(),
                    redemPts = "0",
                    redemAmt = "0",
                    lpName = "Partner " + i,
                    txnDate = Today(),
                    statsvalue = "Active",
                    merchantid = i.ToString(),
                    lpcode = "LP" + i
                }).ToArray()
            };
        }

        [WebMethod]
        public FetchTermCondResponse FetchTermCondition(FetchTermCondRequest objReq)
        {
            if (Empty(objReq?.DeviceId)) return new FetchTermCondResponse { ApiResponse = Refused("DeviceId is required") };
            return new FetchTermCondResponse { ApiResponse = Ok("Terms and conditions", DeviceText(objReq.DeviceId)), Type = objReq.type, Description = "Terms and conditions (" + objReq.type + ")" };
        }

        [WebMethod]
        public AuthenticateUserResponse AuthenticateUserWithPIN(SignatureDataMPIN signatureData)
        {
            var r = signatureData;
            if (Empty(r?.deviceUID, r?.mobileNo, r?.mPIN)) return new AuthenticateUserResponse { ApiResponse = Refused("deviceUID, mobileNo and mPIN are required") };
            return new AuthenticateUserResponse { ApiResponse = Ok("User authenticated", "Mobile " + r.mobileNo + ", ID " + r.custIDNo + ", " + DeviceText(r.deviceUID)) };
        }

        [WebMethod]
        public ActivateAccountResponse ActivateUserAccount(FetchActivateAccountRequest ActivateAccount)
        {
            var r = ActivateAccount;
            if (Empty(r?.DeviceId, r?.Phone, r?.IDNo)) return new ActivateAccountResponse { ApiResponse = Refused("DeviceId, Phone and IDNo are required") };
            var mail = OtpMail(NewNumber(6), "Customer " + r.IDNo, r.Phone);
            mail.EMail = "customer" + r.IDNo + "@pelmetia.local";
            return new ActivateAccountResponse { ApiResponse = Ok("Account activation OTP sent", "ID " + r.IDNo + ", phone " + r.Phone), customerId = r.IDNo, UID = r.DeviceId, CustomerMail = new[] { mail } };
        }

        [WebMethod]
        public ActivateAccountResponse FetchDeviceId(FetchActivateAccountRequest ActivateAccount)
        {
            var r = ActivateAccount;
            if (Empty(r?.DeviceId)) return new ActivateAccountResponse { ApiResponse = Refused("DeviceId is required") };
            return new ActivateAccountResponse { ApiResponse = Ok("Device id", "ID " + r.IDNo + ", phone " + r.Phone + ", " + DeviceText(r.DeviceId)), customerId = r.IDNo, UID = r.DeviceId };
        }

        [WebMethod]
        public FetchNotificResponse Notification(FetchNotificRequest notice)
        {
            var r = notice;
            if (Empty(r?.DeviceId, r?.custId)) return new FetchNotificResponse { ApiResponse = Refused("DeviceId and custId are required") };
            return new FetchNotificResponse
            {
                ApiResponse = Ok("Notifications", "Customer " + r.custId + ", " + DeviceText(r.DeviceId)),
                Notice = Enumerable.Range(1, 2).Select(i => new Notification
                {
                    slno = i.ToString(),
                    isRead = "0",
                    createdON = Today(),
                    createdTime = DateTime.Now.ToString("HH:mm"),
                    msgType = "Info",
                    msg = "Notice " + i + " for customer " + r.custId,
                    NotificationCount = "2",
                    SortOrder = i.ToString()
                }).ToArray()
            };
        }

        [WebMethod]
        public FetchNotificResponse NotificationIsRead(FetchNotificRequest noticeIsRead)
        {
            var r = noticeIsRead;
            if (Empty(r?.DeviceId, r?.noticeId)) return new FetchNotificResponse { ApiResponse = Refused("DeviceId and noticeId are required") };
            var read = new Notification
            {
                slno = r.noticeId,
                isRead = "1",
                createdON = Today(),
                msgType = "Info",
                msg = "Notice " + r.noticeId + " for customer " + r.custId,
                NotificationCount = "0",
                SortOrder = "1"
            };
            return new FetchNotificResponse { ApiResponse = Ok("Notification read", "Notice " + r.noticeId + ", " + DeviceText(r.DeviceId)), Notice = new[] { read } };
        }

        [WebMethod]
        public FetchBuildVerResponse CheckBuildVersion(FetchBuildVerRequest vers)
        {
            if (Empty(vers?.deviceId, vers?.buildVer)) return new FetchBuildVerResponse { ApiResponse = Refused("deviceId and buildVer are required") };
            return new FetchBuildVerResponse { ApiResponse = Ok("Build version is current", "Build " + vers.buildVer + ", platform " + vers.platformVer + ", " + DeviceText(vers.deviceId)) };
        }

        [WebMethod]
        public SpnosorResponse SpnosorList(SpnosorRequest sponsorListReq)
        {
            return new SpnosorResponse { ApiResponse = ForDevice(sponsorListReq?.deviceId, "Sponsor list") };
        }

        // The OTP goes enciphered: the facade deciphers it with GetOutDataValue. On refusal customerId is
        // "WrongInput" with one empty row, since the facade reads CustomerMail[0] unchecked.
        [WebMethod]
        public ForgetPINResponse ForgetPINWithOTP(FetchForgetPINRequest forgetPIN)
        {
            var r = forgetPIN;
            if (Empty(r?.DeviceId, r?.Phone)) return new ForgetPINResponse { ApiResponse = Refused("DeviceId and Phone are required"), customerId = "WrongInput", CustomerMail = new[] { new CustomerMail() } };
            var mail = OtpMail(EncipherOtp(NewNumber(6)), PhoneCustomer(r.Phone), r.Phone);
            return new ForgetPINResponse { ApiResponse = Ok("Forget PIN OTP sent", "Phone " + r.Phone + ", " + DeviceText(r.DeviceId)), customerId = r.Phone, CustomerMail = new[] { mail } };
        }

        [WebMethod]
        public UpdatePINResponse UpdatePIN(FetchUpdatePINRequest updatePIN)
        {
            return new UpdatePINResponse { ApiResponse = ForDevice(updatePIN?.DeviceID, "PIN updated") };
        }

        [WebMethod]
        public ActivateMPINResponse ActivateMPINAccount(FetchActivateMPINRequest ActivateMPIN)
        {
            return new ActivateMPINResponse { ApiResponse = ForDevice(ActivateMPIN?.DeviceId, "MPIN activated") };
        }

        [WebMethod]
        public FetchResendOTPResponse ResendOTPWithMPIN(FetchResendOTPPINRequest resendOTP)
        {
            var r = resendOTP;
            if (Empty(r?.DeviceId, r?.Phone)) return new FetchResendOTPResponse { ApiResponse = Refused("DeviceId and Phone are required") };
            return new FetchResendOTPResponse { ApiResponse = Ok("OTP sent", "Phone " + r.Phone + ", " + DeviceText(r.DeviceId)), CustomerMail = new[] { OtpMail(NewNumber(6), PhoneCustomer(r.Phone), r.Phone) } };
        }

        [WebMethod]
        public FetchResendOTPResponse ResendOTP(FetchResendOTPRequest resendOTP)
        {
            var r = resendOTP;
            if (Empty(r?.DeviceId, r?.Phone)) return new FetchResendOTPResponse { ApiResponse = Refused("DeviceId and Phone are required") };
            return new FetchResendOTPResponse { ApiResponse = Ok("OTP sent", "Phone " + r.Phone + ", " + DeviceText(r.DeviceId)), CustomerMail = new[] { OtpMail(NewNumber(6), PhoneCustomer(r.Phone), r.Phone) } };
        }

        [WebMethod]
        public FetchResendOTPResponse ResendOTPWithBene(FetchResendOTPBeneRequest resendOTP)
        {
            string device = resendOTP?.DeviceId;
            if (Empty(device)) return new FetchResendOTPResponse { ApiResponse = Refused("DeviceId is required") };
            return new FetchResendOTPResponse { ApiResponse = Ok("OTP sent", DeviceText(device)), CustomerMail = new[] { OtpMail(NewNumber(6), DeviceCustomer(device), StandInMobile) } };
        }

        [WebMethod]
        public FetchResendOTPTXNResponse ResendOTPWithTXN(FetchResendOTPTxnRequest resendOTP)
        {
            string device = resendOTP?.DeviceId;
            if (Empty(device)) return new FetchResendOTPTXNResponse { ApiResponse = Refused("DeviceId is required") };
            return new FetchResendOTPTXNResponse { ApiResponse = Ok("OTP sent", DeviceText(device)), CustomerMail = new[] { OtpMail(NewNumber(6), DeviceCustomer(device), StandInMobile) } };
        }

        // The request has no fields: the OTP goes to the stand-in customer.
        [WebMethod]
        public FetchRegResendOTPResponse ResendCustRegOTP(FetchRegResendOTPRequest custResendOTP)
        {
            return new FetchRegResendOTPResponse { ApiResponse = Ok("Registration OTP sent"), CustomerMail = new[] { OtpMail(NewNumber(6), "Registering Customer", StandInMobile) } };
        }

        [WebMethod]
        public FetchOTPResponse VerifyOTP(FetchOTPRequest verifyOTP)
        {
            return new FetchOTPResponse { ApiResponse = ForDevice(verifyOTP?.DeviceId, "OTP verified") };
        }

        [WebMethod]
        public FetchOTPResponse VerifyOTPWithMPIN(FetchVerfiyOTPPINRequest verifyOTP)
        {
            return new FetchOTPResponse { ApiResponse = ForDevice(verifyOTP?.DeviceId, "OTP verified") };
        }

        [WebMethod]
        public FetchOTPResponse VerifyOTPWithBene(FetchVerfiyOTPBeneRequest verifyOTP)
        {
            return new FetchOTPResponse { ApiResponse = ForDevice(verifyOTP?.DeviceId, "OTP verified") };
        }

        [WebMethod]
        public FetchOTPResponse VerifyOTPWithTXN(FetchVerfiyOTPTXNRequest verifyOTP)
        {
            return new FetchOTPResponse { ApiResponse = ForDevice(verifyOTP?.DeviceId, "OTP verified") };
        }

        [WebMethod]
        public AuthenticateAndFetchDataResponse AuthenticateAndFetchCustomerDetails(SignatureData signatureData)
        {
            string device = signatureData?.deviceUID;
            if (Empty(device)) return new AuthenticateAndFetchDataResponse { ApiResponse = Refused("deviceUID is required") };
            var customer = new FetchCustomerDetail
            {
                DeviceId = device,
                REM_FULLNAME = DeviceCustomer(device),
                REM_LMOBILE = StandInMobile,
                STATUS = "A",
                IsFirstLog = "N",
                LastLogInDateTime = DateTime.Now.ToString("dd/MM/yyyy HH:mm")
            };
            return new AuthenticateAndFetchDataResponse { ApiResponse = Ok("User authenticated", DeviceText(device)), fetchCustomer = customer };
        }

        // The request has no fields: the redeem is the stand-in customer's at the stand-in merchant.
        // refno is a fresh 8-digit number (above 4, so the facade makes the QR image).
        [WebMethod]
        public AddCustomerLoyaltyRedeemResponse AddCustomerLoyaltyRedeem(AddCustomerLoyaltyRedeemRequest loyalityPointRedeemRequest)
        {
            string refno = NewNumber(8);
            var mail = new CustLtMail
            {
                refno = refno,
                txndate = Today(),
                customer = "Loyalty Customer",
                custEmail = "customer@pelmetia.local",
                custphone = StandInMobile,
                merchantname = "Loyalty Merchant",
                merchantemail = "merchant@pelmetia.local",
                merchantphone = StandInMobile,
                imagescanpath = "QRCODE/" + refno + ".jpg"
            };
            return new AddCustomerLoyaltyRedeemResponse { ApiResponse = Ok("Loyalty redeem added", "Reference " + refno), flag = Success, CustLtMail = new[] { mail } };
        }

        [WebMethod]
        public AddMerchantRedeemResponse AddMerchantRedeemApprove(AddMerchantRedeemRequest MerchantRedeemApprove)
        {
            var r = MerchantRedeemApprove;
            if (r == null || Empty(r.deviceId) || r.custid == 0 || r.refno == 0) return new AddMerchantRedeemResponse { ApiResponse = Refused("deviceId, custid and refno are required") };
            var mail = new MerAppLtMail
            {
                refno = r.refno.ToString(),
                txndate = Today(),
                customer = "Customer " + r.custid,
                custEmail = "customer" + r.custid + "@pelmetia.local",
                custphone = StandInMobile,
                merchantname = "Merchant " + r.merchantid,
                merchantemail = "merchant" + r.merchantid + "@pelmetia.local",
                merchantphone = StandInMobile,
                lppoints = "10",
                lpamounts = "1"
            };
            return new AddMerchantRedeemResponse { ApiResponse = Ok("Redeem approved", "Reference " + r.refno + ", customer " + r.custid + ", merchant " + r.merchantid), flag = Success, MerAppLtMail = new[] { mail } };
        }

        [WebMethod]
        public UpdateCustomerLoyalityStatusResponse UpdateCustomerLoyaltyStatus(UpdateCustomerLoyalityStatusRequest ChangeCustomerLoyaltyStatus)
        {
            var r = ChangeCustomerLoyaltyStatus;
            if (r == null || Empty(r.deviceId) || r.custid == 0 || r.refno == 0) return new UpdateCustomerLoyalityStatusResponse { ApiResponse = Refused("deviceId, custid and refno are required") };
            var mail = new CustCancelLtMail
            {
                refno = r.refno.ToString(),
                txndate = Today(),
                customer = "Customer " + r.custid,
                custEmail = "customer" + r.custid + "@pelmetia.local",
                custphone = StandInMobile,
                merchantname = "Loyalty Merchant",
                merchantemail = "merchant@pelmetia.local",
                merchantphone = StandInMobile
            };
            return new UpdateCustomerLoyalityStatusResponse { ApiResponse = Ok("Redeem cancelled", "Reference " + r.refno + ", customer " + r.custid), flag = Success, CustCancelLtMail = new[] { mail } };
        }

        [WebMethod]
        public FetchMerchantResponse DisplayMerchantList(FetchMerchantRequest MerchantList)
        {
            var r = MerchantList;
            if (Empty(r?.deviceId, r?.merchantID)) return new FetchMerchantResponse { ApiResponse = Refused("deviceId and merchantID are required") };
            return new FetchMerchantResponse
            {
                ApiResponse = Ok("Merchant redeem list", "Merchant " + r.merchantID + ", customer " + r.customerID),
                LpMerchantApproveList = Enumerable.Range(1, 2).Select(i => new LPMerchantApproveList
                {
                    refno = NewNumber(8),
                    txnDate = Today(),
                    custid = r.customerID,
                    customer = "Customer " + r.customerID,
                    merchantid = r.merchantID,
                    madeon = Today(),
                    points = (10 * i).ToString(),
                    amount = i.ToString(),
                    status = i == 1 ? "Pending" : "Approved",
                    approvedby = i == 1 ? null : "Merchant " + r.merchantID,
                    approveddate = i == 1 ? null : Today()
                }).ToArray()
            };
        }

        private static FetchReferalPromoResponse ReferralFriends(CheckPromotionRequest r)
        {
            if (Empty(r?.customerID)) return new FetchReferalPromoResponse { ApiResponse = Refused("customerID is required") };
            return new FetchReferalPromoResponse
            {
                ApiResponse = Ok("Referred friends", "Customer " + r.customerID + ", mobile " + r.mobile),
                ReferalPromoCustList = Enumerable.Range(1, 2).Select(i => new ReferalFriendList
                {
                    CustomerID = r.customerID + "0" + i,
                    CustomerName = "Friend " + i + " of customer " + r.customerID,
                    Mobile = r.mobile,
                    ReferalStatus = i == 1 ? "Pending" : "Confirmed"
                }).ToArray()
            };
        }

        private static CustomerMail OtpMail(string otp, string name, string mobile)
        {
            return new CustomerMail { OTP = otp, FULLNAME = name, REM_FULLNAME = name, Mobile = mobile, BeneName = "Beneficiary of " + name };
        }

        // The inverse of the facade's GetOutDataValue: TripleDES (ECB, PKCS7) over UTF-32, in base64.
        private static string EncipherOtp(string otp)
        {
            byte[] key;
            using (var md5 = new MD5CryptoServiceProvider()) key = md5.ComputeHash(Encoding.UTF32.GetBytes("YOUR_DECRYPTION_KEY"));
            using (var des = new TripleDESCryptoServiceProvider { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
            {
                byte[] plain = Encoding.UTF32.GetBytes(otp);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        private static string PhoneCustomer(string phone)
        {
            return "Customer of phone " + phone;
        }

        // A stand-in mobile number for answers whose request has none.
        private const string StandInMobile = "55500000";

        // The core's word for success (sic).
        private const string Success = "Sucess";

        private static ApiResponseData ForDevice(string deviceId, string message)
        {
            return Empty(deviceId) ? Refused("Device id is required") : Ok(message, DeviceText(deviceId));
        }

        private static string DeviceText(string deviceId)
        {
            return "Device " + deviceId;
        }

        private static string DeviceCustomer(string deviceId)
        {
            return "Customer of device " + deviceId;
        }

        private static string Today()
        {
            return DateTime.Now.ToString("dd/MM/yyyy");
        }

        // StatusCode 1: done.
        private static ApiResponseData Ok(string message, string details = null)
        {
            return new ApiResponseData { StatusCode = 1, Message = message, Details = details, TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        // StatusCode 2: a field that the operation needs is empty.
        private static ApiResponseData Refused(string message)
        {
            return new ApiResponseData { StatusCode = 2, Message = message, TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        private static bool Empty(params string[] values)
        {
            return values.Any(string.IsNullOrEmpty);
        }

        // A fresh OTP or reference number of the given length.
        private static string NewNumber(int digits)
        {
            lock (Numbers)
            {
                return Numbers.Next(1, 10).ToString() + string.Concat(Enumerable.Range(1, digits - 1).Select(i => Numbers.Next(10)));
            }
        }
    }
}
