/*
 * Exposes the mobile app's operations as ASMX web methods; the ScriptService attribute also lets
 * script clients call them, and ScriptMethod asks for JSON replies. Most methods follow one path:
 * when the IsDeveloperLogRequired setting is "Y" they write the serialized request to the
 * MobileRequestLog trace, create a fresh WS_MobileAPI, pass the request through unchanged and
 * return its response object, and many then force a garbage collection. A few add work around that
 * call. Rekyc runs an identity check first and saves three uploaded images only when it passes,
 * and AddProfilePic prefixes the returned image name with a configured path. AddNewCustomer,
 * VerifyNewCustomerOTP and AddContactUs send SMS or mail through MobMailLog. No state is kept
 * between calls, and error handling differs: some methods log and return a default or partly
 * filled response, others rethrow.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

//namespaces for the MobileLib
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Runtime.Serialization.Json;
using PELMETIA.AppClasses;
using PELMETIA.MobileAPI;
using System.Web.Configuration;
using System.Data.SqlClient;
using System.Web.Hosting;
using System.IO.Compression;
using Newtonsoft.Json.Linq;
using PELMETIA.MobMailLogs;
namespace PELMETIA
{
    [System.Web.Script.Services.ScriptService]
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        #region "WebSevices Line with the Function"
        /// <summary>
        /// Returns a fixed string without touching configuration, logging or the backend class.
        /// </summary>
        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        #region "---------Contact US WS Opertaion-----------"
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchContactusResponse FetchContactus(FetchContactusRequest FetchContact)
        {
            // Request logging runs only when the setting equals exactly "Y"; any other value or a
            // missing key skips it. Here the check sits before the try, so with logging on, a null
            // request throws out of the method instead of reaching the catch.
            if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
            {
                AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + FetchContact.DeviceID + "   Service : FetchContactus Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(FetchContact));
            }
            // Created before the try so the catch always has an object to attach the failure
            // ApiResponse to.
            FetchContactusResponse _FetchContactusResponse = new FetchContactusResponse();
            try
            {

                WS_MobileAPI FetchContactusWS = new WS_MobileAPI();

                _FetchContactusResponse = FetchContactusWS.FetchContactus(FetchContact);

                // The forced full collection runs only when the backend call returns normally; on
                // an exception control jumps to the catch instead.
                GC.Collect();

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchContactus- Error" + ex.ToString());
                // On any exception the client receives an otherwise empty response whose
                // ApiResponse comes from GetApiResponse with code 2 and a generic message; the
                // exception text goes only to the error log.
                _FetchContactusResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            return _FetchContactusResponse;
        }
        #endregion
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public LiveChatResponse LiveChatOpr(LiveChatRequest LiveChat)
        {
            // If the backend call throws, this empty response is returned as is, with no
            // ApiResponse set, and the error is only traced.
            LiveChatResponse _LiveChatResponse = new LiveChatResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + "   Service : LiveChatOpr Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(LiveChat));
                }
                
                WS_MobileAPI LiveChatWs = new WS_MobileAPI();

                _LiveChatResponse = LiveChatWs.LiveChatOpr(LiveChat);

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "LiveChatOpr- Error" + ex.ToString());
            }
            // Placed after the try/catch, so the collection runs on both success and failure.
            GC.Collect();
            return _LiveChatResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]

        public AddProfilePicResponse AddProfilePic(AddProfilePicRequest ProfilePic)
        {
            WS_MobileAPI ProfilePic_WS = new WS_MobileAPI();
            AddProfilePicResponse ProfilePic_Resp = new AddProfilePicResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + ProfilePic.deviceId + "   Service : AddProfilePic Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(ProfilePic));
                }
                // The backend returns the stored image name, and the next lines replace it with
                // the ImagePath setting plus that name. For example, ImagePath "/img/" and name
                // "p1.jpg" give "/img/p1.jpg". This is plain concatenation, so the setting has to
                // carry its own trailing separator.
                ProfilePic_Resp = ProfilePic_WS.AddProfilePic(ProfilePic);

                string img = ProfilePic_Resp.imgName;
                // A missing ImagePath key makes ToString throw a NullReferenceException, which the
                // catch below handles.
                string imgpath = WebConfigurationManager.AppSettings["ImagePath"].ToString() + img;
                ProfilePic_Resp.imgName = imgpath;
                return ProfilePic_Resp;
            }
            catch (Exception ex)
            {
                AppLog.TraceService("Profile Pic", ex.ToString());
                // Returns whatever the response holds when the exception hit. That is the empty
                // object if the backend call failed, or the backend reply with the unprefixed name
                // if building the path failed.
                return ProfilePic_Resp;
            }
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public EditProfileResponse EditProfile(EditProfileRequest EditProfile)
        {
            WS_MobileAPI EditProfile_WS = new WS_MobileAPI();
            EditProfileResponse EditProfile_Resp = new EditProfileResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + EditProfile.deviceId + "   Service : EditProfile Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(EditProfile));
                }
                // Pure pass-through. On failure the catch logs under the "EditProfile Pic" tag and
                // returns the empty response created above.
                EditProfile_Resp = EditProfile_WS.EditProfile(EditProfile);
                return EditProfile_Resp;
            }
            catch (Exception ex)
            {
                AppLog.TraceService("EditProfile Pic", ex.ToString());
                return EditProfile_Resp;
            }
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public RekycResponse Rekyc(RekycRequest RekycRequest)
        {
            // Rekyc writes no developer request log. Every reply it sends passes through this
            // object, which the success branch replaces with the backend response.
            RekycResponse _RekycResponse = new RekycResponse();
            try
            {
                WS_MobileAPI RekycWs = new WS_MobileAPI();
                string RespIDno = string.Empty;
                string _ReulstMessage = string.Empty;
                string _ReulstFlag = "";
                // GetAPIREKYC performs the identity check on the request and reports through out
                // parameters. Only the flag decides the branch below. The message is logged on
                // every path and is also returned to the client for flag "2" and for unrecognised
                // flags.
                GetAPIREKYC(RekycRequest, out _ReulstMessage, out _ReulstFlag, out RespIDno);
                // Only flag "1" updates the backend KYC record and stores the images. Every other
                // flag leaves the backend untouched and only sets a failure ApiResponse on the
                // empty response.
                if (_ReulstFlag == "1")
                {

                    AppLog.TraceError("IDmissionResponse", "Rekyc Customer ID NO:" + RekycRequest.IDNo + "Success:" + _ReulstMessage);
                    _RekycResponse = RekycWs.Rekyc(RekycRequest);
                    string _base64FrontImage = RekycRequest.base64FrontImage;
                    string _base64BackImage = RekycRequest.base64BackImage;
                    string _base64Selfee = RekycRequest.base64Selfee;
                    // Each image name is trimmed and passed through Path.GetFileName, which drops
                    // any directory part: " uploads/front.jpg " becomes "front.jpg". A null name
                    // throws here after RekycWs.Rekyc has already run, and the catch then
                    // overwrites the ApiResponse with the generic failure.
                    SaveRejectkycImageFront(_base64FrontImage, System.IO.Path.GetFileName(RekycRequest.DocFrontImageName.Trim()));
                    SaveRejectkycImageBack(_base64BackImage, System.IO.Path.GetFileName(RekycRequest.DocBackImageName.Trim()));
                    SaveRejectkycSelfee(_base64Selfee, System.IO.Path.GetFileName(RekycRequest.selfieImageName.Trim()));
                }
                else if (_ReulstFlag == "2")
                {
                    AppLog.TraceError("IDmissionResponse", "Customer ID renwal-" + RekycRequest.IDNo + " ReulstFlag 2 Failed:" + _ReulstMessage);
                    // Flag "2" returns code 2 and passes the check's own message to the client.
                    _RekycResponse.ApiResponse = GetApiResponse(2, "Failed", _ReulstMessage);
                }
                else if (_ReulstFlag == "3")
                {
                    AppLog.TraceError("IDmissionResponse", "Customer ID renwal-" + RekycRequest.IDNo + " ReulstFlag 4 Failed:" + _ReulstMessage);
                    // Flag "3" maps to code 4 and a fixed CPR-mismatch text instead of the check's
                    // message.
                    _RekycResponse.ApiResponse = GetApiResponse(4, "Failed", "Entered CPR is not matching with Uploaded CPR");
                }
                else
                {
                    AppLog.TraceError("IDmissionResponse", "Customer ID renwal" + RekycRequest.IDNo + "ReulstFlag not in () Failed:" + _ReulstMessage);
                    // Any other flag value, including an empty string, ends here with code 3 and
                    // the check's message.
                    _RekycResponse.ApiResponse = GetApiResponse(3, "Failed", _ReulstMessage);
                }
                // Runs after every flag outcome, passing 2 as the fourth argument. It is skipped
                // only when something above threw.
                RekycWs.KYCIDMISSIONLOG(RekycRequest.IDNo, RekycRequest.MobNo, _ReulstMessage, 2, RekycRequest.Name);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "Rekyc- Error" + ex.ToString());
                // Same generic failure as FetchContactus. It replaces only ApiResponse, so fields
                // already filled by a successful backend call stay in the reply.
                _RekycResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }
            return _RekycResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchInquiryResponse FetchInquiryList(FetchInquiryRequest InquiryList)
        {
            // On failure the error is traced and this empty response is returned with no
            // ApiResponse set.
            FetchInquiryResponse _FetchInquiryResponse = new FetchInquiryResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + InquiryList.deviceId + "   Service : FetchInquiryList Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(InquiryList));
                }

                WS_MobileAPI FetchInquiryWS = new WS_MobileAPI();

                // Forwards the request unchanged; the collection below runs only if this returns
                // normally.
                _FetchInquiryResponse = FetchInquiryWS.FetchInquiryList(InquiryList);

                GC.Collect();

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchInquiryList- Error" + ex.ToString());
            }

            return _FetchInquiryResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AddInquiryResponse AddInquiry(AddInquiryRequest AddInquiryReq)
        {
            // On failure the empty response created here is returned, and the exception is traced
            // to the error log.
            AddInquiryResponse _AddInquiryResponse = new AddInquiryResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + AddInquiryReq.deviceId + "   Service : AddInquiry Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(AddInquiryReq));
                }
                WS_MobileAPI AddInquiryws = new WS_MobileAPI();

                _AddInquiryResponse = AddInquiryws.AddInquiry(AddInquiryReq);

                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "AddFeedback- Error" + ex.ToString());
            }
            return _AddInquiryResponse;

        }






        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchUBLBranchNameResponse FetchUBLBranchList(FetchUBLBranchNameRequest FetchUBLBranchListData)
        {
            // This method rethrows instead of logging, so a failure surfaces through the ASMX
            // runtime rather than as a response object.
            FetchUBLBranchNameResponse FetchUBLBranchListDataResponse = new FetchUBLBranchNameResponse();
            try
            {

                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + FetchUBLBranchListData.DeviceId + "   Service : FetchUBLBranchList Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(FetchUBLBranchListData));
                }


                WS_MobileAPI FetchUBLBranchListWS = new WS_MobileAPI();

                FetchUBLBranchListDataResponse = FetchUBLBranchListWS.FetchUBLBranchList(FetchUBLBranchListData);
                GC.Collect();
            }
            catch (Exception)
            {
                // throw; rethrows the same exception with its original stack trace and writes
                // nothing to the error log here.
                throw;
            }

            return FetchUBLBranchListDataResponse;
        }






        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AuthenticateUserResponse AuthenticateUser(SignatureData signatureData)
        {
            // Same rethrowing pattern as FetchUBLBranchList. The request log includes deviceUID
            // from the signature data.
            AuthenticateUserResponse _AuthenticateUserResponse = new AuthenticateUserResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + signatureData.deviceUID + "   Service : AuthenticateUser Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(signatureData));
                }
                WS_MobileAPI AuthenticateUser = new WS_MobileAPI();

                _AuthenticateUserResponse = AuthenticateUser.AuthenticateUser(signatureData);

                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return _AuthenticateUserResponse;
        }

        // Fetch Registration Request
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchRegistrationResponse FetchRegistrationRequest(FetchRegistrationRequest fetchRegistrationRequest)
        {
            // On failure the error is traced and the empty response is returned. The collection
            // runs on both paths because it sits after the catch.
            WS_MobileAPI CustomerRegistration_WS = new WS_MobileAPI();
            MobileAPI.FetchRegistrationResponse CustomerRegistration_Resp = new MobileAPI.FetchRegistrationResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + fetchRegistrationRequest.DeviceID + "   Service : FetchRegistrationRequest Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(fetchRegistrationRequest));
                }
                CustomerRegistration_Resp = CustomerRegistration_WS.FetchRegistrationRequest(fetchRegistrationRequest);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchRegistrationRequestEnd service-5" + ex.ToString());
            }
            GC.Collect();
            return CustomerRegistration_Resp;
        }




        // Add New Customer
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AddCustomerResponse AddNewCustomer(AddCustomerRequest addCustomerRequest)
        {
            WS_MobileAPI CustomerRegistration_WS = new WS_MobileAPI();
            AddCustomerResponse CustomerRegistration_Resp = new AddCustomerResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + addCustomerRequest.DeviceId + "   Service : AddNewCustomer Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(addCustomerRequest));
                }
                // After registration, the first entry of the backend's CustomerMail array decides
                // whether an SMS follows.
                CustomerRegistration_Resp = CustomerRegistration_WS.AddNewCustomer(addCustomerRequest);

                CustomerFirstMail[] _CustomerFirstMail = CustomerRegistration_Resp.CustomerMail;
                MobMailLog objMail = new MobMailLog();
                MailFunctions _objMailFunctions = new MailFunctions();
                string CustID = string.Empty;
                string emailID = string.Empty;
                string existCheck = string.Empty;
                string Sources = string.Empty;
                string subBy = string.Empty;
                string CustName = string.Empty;

                string MobileNo = string.Empty;

                string OTPVALUE = string.Empty;

                // Count() here is the LINQ extension over the array. Only entry [0] is read, and
                // any further entries are ignored.
                if (_CustomerFirstMail != null && _CustomerFirstMail.Count() > 0)
                {
                    // Only MobileNo is null-checked. A null custID, existCheck, Sources, CustName
                    // or OTP makes ToString throw, and the outer catch rethrows it to the caller.
                    if (_CustomerFirstMail[0].MobileNo != null)
                    {
                        CustID = _CustomerFirstMail[0].custID.ToString();
                        existCheck = _CustomerFirstMail[0].existCheck.ToString();
                        Sources = _CustomerFirstMail[0].Sources.ToString();

                        CustName = _CustomerFirstMail[0].CustName.ToString();
                        MobileNo = _CustomerFirstMail[0].MobileNo.ToString();
                        OTPVALUE = _CustomerFirstMail[0].OTP.ToString();

                        // existCheck "2" sends an SMS with template code 11 carrying the OTP, and
                        // only when the OTP is non-empty. Values other than "2" and "11" send
                        // nothing.
                        if (existCheck.Equals("2"))//PreRegistered Customer Data BOOK
                        {
                            if (OTPVALUE != string.Empty)
                            {
                                objMail.SendSMS(MobileNo, OTPVALUE, CustName, null, 11);
                            }

                        }
                        else if (existCheck.Equals("11"))
                        {
                            // For existCheck "11" the first entry's existCheck is set to "1" and
                            // the CoreDuplicateEmail setting is read. Any exception in this block,
                            // such as a missing key, is swallowed so the registration reply is
                            // still returned.
                            try
                            {
                                _CustomerFirstMail[0].existCheck = "1";

                                string CoreDuplicateEmail = ConfigurationManager.AppSettings["CoreDuplicateEmail"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }

                }
                GC.Collect();
            }
            catch (Exception)
            {
                // Rethrows anything not swallowed above, including failures in the backend call
                // and the SMS send.
                throw;
            }
            return CustomerRegistration_Resp;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchCustOTPResponse VerifyNewCustomerOTP(FetchVerfiyCustOTPRequest custOTPData)
        {


            // This method has no try/catch, so any exception from the backend, the logging or the
            // SMS sends propagates to the caller.
            MobileAPI.FetchCustOTPResponse fetchCustOTPResponse = new MobileAPI.FetchCustOTPResponse();
            string omnitureMessage = string.Empty;
            string omnitureID = "nothing";
            string _OmnitureID = "nothing";
            WS_MobileAPI WSClass = new WS_MobileAPI();
            if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
            {
                AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + "   Service : VerifyNewCustomerOTP Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(custOTPData));
            }
            // Both tracking identifiers are passed as the literal "nothing".
            MobileAPI.FetchCustOTPResponse res = WSClass.VerifyNewCustOTP(custOTPData, omnitureID, _OmnitureID);
            CustomerRegMail[] _CustomerRegMail = res.CustomerMail;
            MobMailLog objMail = new MobMailLog();
            string CustID = string.Empty;
            string Status = string.Empty;
            string CustEMAIL = string.Empty;
            string subBy = string.Empty;
            string CustName = string.Empty;
            string CustMobileNo = string.Empty; ;
            // Only the first CustomerMail entry is used. Status and mobile are null-checked, but a
            // null email, subBy or CustName makes ToString throw.
            if (_CustomerRegMail != null && _CustomerRegMail.Count() > 0)
            {
                if (_CustomerRegMail[0].Status != null && _CustomerRegMail[0].mobile != null)
                {
                    string _Response = _CustomerRegMail[0].Status.ToString();
                    CustMobileNo = _CustomerRegMail[0].mobile.ToString();
                    CustEMAIL = _CustomerRegMail[0].email.ToString();
                    subBy = _CustomerRegMail[0].subBy.ToString();
                    CustName = _CustomerRegMail[0].CustName.ToString();
                    // Messages go out only when Status is "1". The SMS carries the request's
                    // CustomerID as its value and uses template code 8 when subBy is "0",
                    // otherwise 9.
                    if (_Response == "1")
                    {
                        if (subBy.Equals("0"))
                        {
                            objMail.SendSMS(CustMobileNo, custOTPData.CustomerID.ToString(), CustName, string.Empty, 8);
                        }
                        else
                        {
                            objMail.SendSMS(CustMobileNo, custOTPData.CustomerID.ToString(), CustName, string.Empty, 9);
                        }
                        // Runs only for a non-empty, non-null address. The wording chosen for
                        // bodyStr follows subBy in the same way as the SMS template, with
                        // CustomerID in bold HTML.
                        if (CustEMAIL != string.Empty && CustEMAIL != null)
                        {
                            string bodyStr;
                            if (subBy.Equals("0"))
                            {
                                bodyStr = "Thank you for registering with us.Please visit any nearest branch with a valid ID proof and your Reference no is:  <b>  " + custOTPData.CustomerID.ToString() + "</b> ";
                            }
                            else
                            {
                                bodyStr = "Thank you for registering with us. Our representative will contact you as soon as possible and your Reference no is:  <b>  " + custOTPData.CustomerID.ToString() + "</b> ";
                            }

                        }

                    }
                }
            }
            // Runs on every path, since no exception is caught anywhere in this method.
            GC.Collect();
            return res;
        }


        #region "---------Contact US WS Opertaion-----------"
        #region "-----Add Contact US-----"
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AddContactUsResponse AddContactUs(AddContactUsRequest contactUsReq)
        {
            // On any failure this object is returned; it is the empty instance or, if the mail
            // step failed, the backend's response.
            AddContactUsResponse _AddContactUsResponse = new AddContactUsResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + "   Service : AddContactUs Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(contactUsReq));
                }
                WS_MobileAPI contactUSws = new WS_MobileAPI();

                _AddContactUsResponse = contactUSws.AddContactUs(contactUsReq);
                MobMailLog objMail = new MobMailLog();
                // Mail is sent only when both name and email came back non-null, and both are
                // trimmed first. "ContactUs" is passed as the mail type, with the remaining
                // arguments empty.
                if (_AddContactUsResponse.CustName != null && _AddContactUsResponse.Email != null)
                {
                    objMail.SendMail(_AddContactUsResponse.Email.Trim(), _AddContactUsResponse.CustName.Trim(), "", "ContactUs", string.Empty);
                }
            }
            catch (Exception ex)
            {
                // A failed send lands here too, so the client still receives the stored contact
                // response even though no mail went out.
                AppLog.TraceService("MObileAPIServiceErrorLog", "AddContactUs- Error" + ex.ToString());
            }
            // Placed after the catch, so the collection runs whether or not the save or mail step
            // failed.
            GC.Collect();
            return _AddContactUsResponse;

        }

        #endregion
        #endregion
        #region "-----FetchUBLBranchList-----"




        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AddFeedbackResponse AddFeedback(AddFeedbackRequest FeedbackReq)
        {
            // Same log-and-return-empty handling as AddInquiry.
            AddFeedbackResponse _AddFeedbackResponse = new AddFeedbackResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + FeedbackReq.deviceId + "   Service : AddFeedback Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(FeedbackReq));
                }
                WS_MobileAPI AddFeedbackws = new WS_MobileAPI();

                _AddFeedbackResponse = AddFeedbackws.AddFeedback(FeedbackReq);

                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "AddFeedback- Error" + ex.ToString());
            }
            return _AddFeedbackResponse;

        }
        #endregion


        #region "-----Add Promotion-----"
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchReferalPromoResponse ExistReferalFriendList(CheckPromotionRequest reqRefredList)
        {
            // The backend object is created inside the try here, and any failure, including one in
            // request logging, is rethrown.
            FetchReferalPromoResponse _FetchReferalPromoResponse = new FetchReferalPromoResponse();
            try
            {
                WS_MobileAPI FetchReferalPromoWS = new WS_MobileAPI();
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqRefredList.deviceId + "   Service : ExistReferalFriendList Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(reqRefredList));
                }

                _FetchReferalPromoResponse = FetchReferalPromoWS.ExistReferalFriendList(reqRefredList);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return _FetchReferalPromoResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchfeedbackListResponse feedbacktResponse(FetchFeedbackListRequest reqfeedbackList)
        {
            // Forwards to the backend's FetchfeedbackList. On failure the error is traced and the
            // empty response is returned.
            FetchfeedbackListResponse _FeedbackResponse = new FetchfeedbackListResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqfeedbackList.deviceId + "   Service : feedbacktResponse Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(reqfeedbackList));
                }

                WS_MobileAPI FetchFeedbackWS = new WS_MobileAPI();

                _FeedbackResponse = FetchFeedbackWS.FetchfeedbackList(reqfeedbackList);

                GC.Collect();

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "feedbacktResponse- Error" + ex.ToString());
            }
            return _FeedbackResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AddPromotionResponse AddPromotion(AddPromotionRequest req)
        {
            // Straight pass-through to the backend; exceptions are rethrown, not logged.
            WS_MobileAPI WSClass = new WS_MobileAPI();
            AddPromotionResponse response = new AddPromotionResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + req.deviceId + "   Service : AddPromotion Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(req));
                }
                response = WSClass.AddPromotion(req);

                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return response;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchReferalPromoResponse PromotionReferalFriendList(CheckPromotionRequest reqCheckPromotion)
        {

            // Takes the same request type as ExistReferalFriendList but forwards to the backend's
            // PromotionReferalFriendList.
            WS_MobileAPI WSClass = new WS_MobileAPI();
            FetchReferalPromoResponse fetchReferalPromoResponse = new FetchReferalPromoResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqCheckPromotion.deviceId + "   Service : PromotionReferalFriendList Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(reqCheckPromotion));
                }
                fetchReferalPromoResponse = WSClass.PromotionReferalFriendList(reqCheckPromotion);

                GC.Collect();

            }
            catch (Exception)
            {
                throw;
            }

            return fetchReferalPromoResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchConfirmPromotionResponse PromotionConfirm(ConfirmPromotionRequest reqConfirmPromotion)
        {

            // Because the catch rethrows, the collection after it runs only when confirmation
            // succeeds.
            FetchConfirmPromotionResponse confirmPromotionResponse = new FetchConfirmPromotionResponse();
            WS_MobileAPI confirmPromotionWs = new WS_MobileAPI();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqConfirmPromotion.deviceId + "   Service : PromotionConfirm Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(reqConfirmPromotion));
                }
                confirmPromotionResponse = confirmPromotionWs.PromotionConfirm(reqConfirmPromotion);

            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            return confirmPromotionResponse;
        }

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public FetchLPHistoryResponse LoltyPTSHistory(LPRequest reqLP)
        {
            // Pass-through to the backend's LoltyPTSHistory. Exceptions are rethrown, and the
            // collection runs only on success.
            WS_MobileAPI WSClass = new WS_MobileAPI();
            FetchLPHistoryResponse LPHistory = new FetchLPHistoryResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqLP.deviceId + "   Service : LoltyPTSHistory Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(reqLP));
                }
                LPHistory = WSClass.LoltyPTSHistory(reqLP);

                GC.Collect();

            }
            catch (Exception)
            {
                throw;
            }
            return LPHistory;
        }
        #endregion
        #endregion
    }
}
