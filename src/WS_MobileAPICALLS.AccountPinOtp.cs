/*
 * Exposes JSON web methods for a mobile client covering terms, device and account activation, PIN,
 * notification, version, sponsor and OTP calls. Nearly every method does the same three things: it
 * traces the request when the IsDeveloperLogRequired app setting equals "Y", creates a fresh
 * WS_MobileAPI, and returns whatever that call produces. Six methods go further.
 * ActivateUserAccount, ForgetPINWithOTP, ResendOTPWithMPIN, ResendOTPWithTXN, ResendOTP and
 * ResendCustRegOTP read the first CustomerMail entry of the response and send its OTP by SMS
 * through MobMailLog; ActivateUserAccount also emails it. No state is shared between calls, and
 * error handling is one of three kinds: log and return a default response, rethrow, or no try at
 * all.
 */
namespace PELMETIA
{
    using PELMETIA.AppClasses;
    using PELMETIA.MobileAPI;
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Web.Script.Services;
    using System.Web.Services;
    using PELMETIA.MobMailLogs;


    /// <summary>
    /// Summary description for WS_MobileAPI_CALLS
    /// </summary>
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        #region //Fetch|Update|Activate|Create API's

        /// <summary>
        /// Logs the full serialized request, then delegates. Any exception, from the trace or from
        /// the delegate, is written under "FetchTermCondition- Error". The caller then gets the
        /// empty FetchTermCondResponse built before the try, rather than a service fault.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchTermCondResponse FetchTermCondition(FetchTermCondRequest objReq)
        {
            FetchTermCondResponse objRes = new FetchTermCondResponse();
            try
            {
                // The AppSettings indexer yields null for a missing key, and null == "Y" is false,
                // so tracing is off unless the key exists. The comparison is case-sensitive, so a
                // value of "y" also leaves tracing off. Every other method here uses the same
                // check.
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objReq.DeviceId + "   Service : FetchTermCondition Request :" + JsonConvert.SerializeObject(objReq));
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                objRes = Objws.FetchTermCondition(objReq);
            }
            catch (Exception ex)
            {
                PELMETIA.AppClasses.AppLog.TraceService("MObileAPIServiceErrorLog", "FetchTermCondition- Error" + ex.ToString());
            }
            // This call sits after the try/catch, so it runs on both the success path and the
            // logged-failure path.
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// The trace line holds only the device UID and the service name, not the serialized
        /// signature data. The catch rethrows unchanged, so any failure reaches the client as a
        /// fault instead of a response object.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public AuthenticateUserResponse AuthenticateUserWithPIN(SignatureDataMPIN  signatureData)
        {
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + signatureData.deviceUID + "   Service : AuthenticateUserWithPIN Request");
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                AuthenticateUserResponse objRes = new AuthenticateUserResponse();
                // The instance created on the previous line is simply replaced by the delegate's
                // result.
                objRes = Objws.AuthenticateUserWithPIN(signatureData);
                GC.Collect();
                return objRes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Delegates activation, then delivers the OTP returned in CustomerMail[0]. The SMS goes to
        /// the Phone given in the request, not to a number stored in the response. The email goes
        /// to the stored address when one exists. Entries after the first are ignored.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public ActivateAccountResponse ActivateUserAccount(FetchActivateAccountRequest ActivateAccount)
        {
            ActivateAccountResponse objRes = new ActivateAccountResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + ActivateAccount.DeviceId + "   Service : ActivateUserAccount Request :" + JsonConvert.SerializeObject(ActivateAccount));
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                MobMailLog objMail = new MobMailLog();
                objRes = Objws.ActivateUserAccount(ActivateAccount);
                string otpNumber = string.Empty;
                string fullName = string.Empty;
                string Emai = string.Empty;
                // The null check must come before Count() and the index, because &&
                // short-circuits. An empty list skips all sending, and the delegate's response is
                // returned as is.
                if (objRes.CustomerMail != null && objRes.CustomerMail.Count() > 0)
                {
                    if (objRes.CustomerMail[0].OTP != null)
                    {
                        otpNumber = objRes.CustomerMail[0].OTP.ToString();
                        // If FULLNAME is null, ToString throws. That exception is outside the
                        // inner try, so the outer catch logs it, and objRes, already the
                        // delegate's result, is returned with no SMS sent.
                        fullName = objRes.CustomerMail[0].FULLNAME.ToString();
                        // A null EMail becomes string.Empty, which makes the check at the mail
                        // step false, so only the SMS is sent.
                        Emai = objRes.CustomerMail[0].EMail != null ? objRes.CustomerMail[0].EMail.ToString() : string.Empty;
                        // Sending failures are caught here rather than by the outer catch so the
                        // response can be marked failed. Example: the SMS succeeds but SendMail
                        // throws. The SMS stays sent, and ApiResponse is replaced with
                        // GetApiResponse(2, "FAILURE", ...), while every other field of the
                        // delegate's response is kept.
                        try
                        {
                            if (otpNumber != string.Empty)
                            {
                                // The string returned by SendSMS is written to SmsLog. The
                                // trailing integer is passed through unchanged, and ResendOTP
                                // passes the same value.
                                string strReturn = objMail.SendSMS(ActivateAccount.Phone, otpNumber, fullName, null, 2);
                                AppLog.TraceService("SmsLog", strReturn);
                            }
                            if (otpNumber != string.Empty && Emai != string.Empty)
                            {
                                // Both the address and the name are trimmed before sending. The
                                // literal "ActiveAccount" and an empty string are passed as the
                                // last two arguments.
                                objMail.SendMail(Emai.Trim(), fullName.Trim(), otpNumber, "ActiveAccount", string.Empty);
                            }
                        }
                        catch (Exception ex)
                        {
                            AppLog.TraceService("MObileAPIServiceErrorLog", "ActivateUserAccount- Error" + ex.ToString());
                            objRes.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // What is returned depends on where the failure happened. If the delegate itself
                // threw, objRes is still the empty instance. If the failure came later, for
                // example from a null FULLNAME, objRes is the delegate's result.
                PELMETIA.AppClasses.AppLog.TraceService("MObileAPIServiceErrorLog", "ActivateUserAccount- Error" +ex.ToString());
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// Takes the same request and response types as ActivateUserAccount but sends no SMS or
        /// mail. The delegate's result is returned directly. Exceptions are logged, and the empty
        /// response is returned.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public ActivateAccountResponse FetchDeviceId(FetchActivateAccountRequest ActivateAccount)
        {
            ActivateAccountResponse objRes = new ActivateAccountResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + ActivateAccount.DeviceId + "   Service : FetchDeviceId Request :" + JsonConvert.SerializeObject(ActivateAccount));
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                MobMailLog objMail = new MobMailLog();
                objRes = Objws.FetchDeviceId(ActivateAccount);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchDeviceId- Error" + ex.ToString());
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// This is the only method here with no request trace. GC.Collect is inside the try, so it
        /// runs only when the delegate succeeds. Exceptions are logged, and the empty response is
        /// returned.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchNotificResponse Notification(FetchNotificRequest notice)
        {
            FetchNotificResponse objRes = new FetchNotificResponse();

            try
            {
                WS_MobileAPI Objws = new WS_MobileAPI();
                objRes = Objws.Notification(notice);
                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "Notification- Error" + ex.ToString());
            }
            return objRes;
        }

        /// <summary>
        /// Logs the serialized request and delegates. Any exception is rethrown to the caller,
        /// including one from the trace call.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchBuildVerResponse CheckBuildVersion(FetchBuildVerRequest vers)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchBuildVerResponse objRes = new FetchBuildVerResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + vers.deviceId + "   Service : CheckBuildVersion Request :" + JsonConvert.SerializeObject(vers));
                }
                objRes = Objws.CheckBuildVersion(vers);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return objRes;
        }

        /// <summary>
        /// Pass-through with tracing. The method and type names are spelled as they stand, and
        /// client requests bind to these exact names. Exceptions propagate unchanged.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public SpnosorResponse SpnosorList(SpnosorRequest sponsorListReq)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            SpnosorResponse objRes = new SpnosorResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + sponsorListReq.deviceId + "   Service : SpnosorList Request :" + JsonConvert.SerializeObject(sponsorListReq));
                }
                objRes = Objws.SpnosorList(sponsorListReq);
                GC.Collect();
            }
            catch (Exception)
            {

                throw;
            }

            return objRes;
        }
        /// <summary>
        /// Shares its request and response types with Notification, but unlike Notification it
        /// traces the request. Failures are logged under "NotificationIsRead- Error", and the empty
        /// response is returned.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchNotificResponse NotificationIsRead(FetchNotificRequest noticeIsRead)
        {
            FetchNotificResponse objRes = new FetchNotificResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + noticeIsRead.DeviceId + "   Service : NotificationIsRead Request :" + JsonConvert.SerializeObject(noticeIsRead));
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                objRes = Objws.NotificationIsRead(noticeIsRead);
                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "NotificationIsRead- Error" + ex.ToString());
            }
            return objRes;
        }

        /// <summary>
        /// There is no try block, so exceptions from the trace, the delegate or the SMS send all
        /// surface to the client as faults. The return value of SendSMS is discarded.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public ForgetPINResponse ForgetPINWithOTP(FetchForgetPINRequest forgetPIN)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
            {
                AppLog.TraceService("MobileRequestLog", "DeviceID :" + forgetPIN.DeviceId + "   Service : ForgetPINWithOTP Request :" + JsonConvert.SerializeObject(forgetPIN));
            }
            ForgetPINResponse objRes = new ForgetPINResponse();
             objRes = Objws.ForgetPINWithOTP(forgetPIN);

            MobMailLog objMail = new MobMailLog();
            var objCustomer = objRes.CustomerMail;

            // Same guard order as the other OTP senders: first the null check, then Count(), then
            // the element. Changing the order allows NullReferenceException or an index exception.
            if (objCustomer != null && objCustomer.Count() > 0 && objCustomer[0].OTP != null)
            {
                string otpNumber = objCustomer[0].OTP.ToString();
                string fullName = objCustomer[0].FULLNAME.ToString();

                // The SMS is skipped when customerId contains "WrongInput". For example, a
                // customerId of "WrongInput" with OTP "1234" sends nothing. If customerId is null,
                // Contains throws, and with no catch that becomes a fault.
                if (otpNumber != string.Empty && !objRes.customerId.Contains("WrongInput"))
                {
                    // This is the only sender here that passes the OTP through GetOutDataValue
                    // before the SMS. The other methods send the raw OTP string.
                    objMail.SendSMS(forgetPIN.Phone, GetOutDataValue(otpNumber), fullName, null, 3);
                }
            }

            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// As in AuthenticateUserWithPIN, only DeviceID is traced, not the request body. Exceptions
        /// are rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public UpdatePINResponse UpdatePIN(FetchUpdatePINRequest updatePIN)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            UpdatePINResponse objRes = new UpdatePINResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + updatePIN.DeviceID + "   Service : UpdatePIN Request");
                }
                objRes = Objws.UpdatePIN(updatePIN);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return objRes;
        }

        /// <summary>
        /// Traces the serialized request, delegates, and rethrows any exception. GC.Collect runs
        /// only on success.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public ActivateMPINResponse ActivateMPINAccount(FetchActivateMPINRequest ActivateMPIN)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            ActivateMPINResponse objRes = new ActivateMPINResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + ActivateMPIN.DeviceId + "   Service : ActivateMPINAccount Request :" + JsonConvert.SerializeObject(ActivateMPIN));
                }
                objRes = Objws.ActivateMPINAccount(ActivateMPIN);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return objRes;
        }

        /// <summary>
        /// Like ForgetPINWithOTP, this has no try block, so any exception reaches the client. It
        /// sends the raw OTP to the request's Phone, and it has no "WrongInput" check. An empty OTP
        /// string sends nothing.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchResendOTPResponse ResendOTPWithMPIN(FetchResendOTPPINRequest resendOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchResendOTPResponse objRes = new FetchResendOTPResponse();
            if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
            {
                AppLog.TraceService("MobileRequestLog", "DeviceID :" + resendOTP.DeviceId + "   Service : ResendOTPWithMPIN Request :" + JsonConvert.SerializeObject(resendOTP));
            }
            objRes = Objws.ResendOTPWithMPIN(resendOTP);
            MobMailLog objMail = new MobMailLog();
            var objCustomer = objRes.CustomerMail;

            if (objCustomer != null && objCustomer.Count() > 0 && objCustomer[0].OTP != null)
            {
                string otpNumber = objCustomer[0].OTP.ToString();
                string fullName = objCustomer[0].FULLNAME.ToString();

                if (otpNumber != string.Empty)
                {
                    objMail.SendSMS(resendOTP.Phone, otpNumber, fullName, null, 4);
                }
            }

            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// Pure pass-through with tracing. The verification result comes entirely from
        /// WS_MobileAPI.VerifyOTPWithMPIN, and exceptions are rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchOTPResponse VerifyOTPWithMPIN(FetchVerfiyOTPPINRequest verifyOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchOTPResponse objRes = new FetchOTPResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + verifyOTP.DeviceId + "   Service : VerifyOTPWithMPIN Request :" + JsonConvert.SerializeObject(verifyOTP));
                }
                objRes = Objws.VerifyOTPWithMPIN(verifyOTP);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return objRes;
        }

        /// <summary>
        /// Failures are logged under "VerifyOTPWithBene- Error", and the caller receives the empty
        /// FetchOTPResponse. The other VerifyOTP variants rethrow instead.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchOTPResponse VerifyOTPWithBene(FetchVerfiyOTPBeneRequest verifyOTP)
        {
            FetchOTPResponse objRes = new FetchOTPResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + verifyOTP.DeviceId + "   Service : VerifyOTPWithBene Request :" + JsonConvert.SerializeObject(verifyOTP));
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                objRes = Objws.VerifyOTPWithBene(verifyOTP);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "VerifyOTPWithBene- Error" + ex.ToString());
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// Pass-through with tracing. Exceptions propagate unchanged, and GC.Collect runs only on
        /// success.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchOTPResponse VerifyOTPWithTXN(FetchVerfiyOTPTXNRequest verifyOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchOTPResponse objRes = new FetchOTPResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + verifyOTP.DeviceId + "   Service : VerifyOTPWithTXN Request :" + JsonConvert.SerializeObject(verifyOTP));
                }
                objRes = Objws.VerifyOTPWithTXN(verifyOTP);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return objRes;
        }

        /// <summary>
        /// Unlike ResendOTPWithTXN, no SMS is sent here; any delivery is left to the delegate.
        /// Exceptions are logged, and the empty response is returned.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchResendOTPResponse ResendOTPWithBene(FetchResendOTPBeneRequest resendOTP)
        { 
            FetchResendOTPResponse objRes = new FetchResendOTPResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + resendOTP.DeviceId + "   Service : ResendOTPWithBene Request :" + JsonConvert.SerializeObject(resendOTP));
                }
                WS_MobileAPI Objws = new WS_MobileAPI();
                objRes = Objws.ResendOTPWithBene(resendOTP);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "ResendOTPWithBene- Error" + ex.ToString());
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// The SMS recipient comes from the response record's Mobile, not from the request. The
        /// name comes from REM_FULLNAME rather than FULLNAME.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchResendOTPTXNResponse ResendOTPWithTXN(FetchResendOTPTxnRequest resendOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchResendOTPTXNResponse objRes = new FetchResendOTPTXNResponse();

            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + resendOTP.DeviceId + "   Service : ResendOTPWithTXN Request :" + JsonConvert.SerializeObject(resendOTP));
                }
                objRes = Objws.ResendOTPWithTXN(resendOTP);

                MobMailLog objMail = new MobMailLog();
                var objCustomer = objRes.CustomerMail;

                if (objCustomer != null &&  objCustomer.Count() > 0 && objCustomer[0].OTP != null)
                {
                    string otpNumber = objCustomer[0].OTP.ToString();
                    // REM_FULLNAME, Mobile and BeneName are each converted with ToString, so all
                    // three must be non-null. If any is null, the exception is rethrown, and the
                    // client gets a fault even though the delegate call succeeded.
                    string fullName = objCustomer[0].REM_FULLNAME.ToString();
                    string mobile = objCustomer[0].Mobile.ToString();
                    string benName = objCustomer[0].BeneName.ToString();

                    if (otpNumber != string.Empty)
                    {
                        // The fourth argument is string.Empty here, whereas ActivateUserAccount
                        // passes null in the same position.
                        objMail.SendSMS(mobile, otpNumber, fullName, string.Empty, 5);
                    }
                }
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return objRes;
        }

        /// <summary>
        /// Sends the raw OTP to the request's Phone, with the same trailing integer as
        /// ActivateUserAccount, and sends no email. The catch rethrows, so GC.Collect after it runs
        /// only on success.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchResendOTPResponse ResendOTP(FetchResendOTPRequest resendOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchResendOTPResponse objRes = new FetchResendOTPResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + resendOTP.DeviceId + "   Service : ResendOTP Request :" + JsonConvert.SerializeObject(resendOTP));
                }
                objRes = Objws.ResendOTP(resendOTP);

                MobMailLog objMail = new MobMailLog();
                var objCustomer = objRes.CustomerMail;

                if (objCustomer != null && objCustomer.Count() > 0 && objCustomer[0].OTP != null)
                {
                    string otpNumber = objCustomer[0].OTP.ToString();
                    string fullName = objCustomer[0].FULLNAME.ToString();
                    if (otpNumber != string.Empty)
                    {
                        objMail.SendSMS(resendOTP.Phone, otpNumber, fullName, string.Empty, 2);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// The trace line has an empty device field but still includes the serialized request. The
        /// SMS goes to the Mobile value stored in the first CustomerMail entry, and a null Mobile
        /// or FULLNAME throws and is rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchRegResendOTPResponse ResendCustRegOTP(FetchRegResendOTPRequest custResendOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchRegResendOTPResponse objRes = new FetchRegResendOTPResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :  Service : ResendCustRegOTP Request :" + JsonConvert.SerializeObject(custResendOTP));
                }
                objRes = Objws.ResendCustRegOTP(custResendOTP);

                MobMailLog objMail = new MobMailLog();
                var objCustomer = objRes.CustomerMail;

                if (objCustomer != null && objCustomer.Count() > 0 && objCustomer[0].OTP != null)
                {
                    string otpNumber = objCustomer[0].OTP.ToString();
                    string fullName = objCustomer[0].FULLNAME.ToString();
                    string mobile = objCustomer[0].Mobile.ToString();
                    if (otpNumber != string.Empty)
                    {
                        objMail.SendSMS(mobile, otpNumber, fullName, null, 11);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// Pass-through with tracing. The outcome is whatever WS_MobileAPI.VerifyOTP returns, and
        /// exceptions are rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchOTPResponse VerifyOTP(FetchOTPRequest verifyOTP)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            FetchOTPResponse objRes = new FetchOTPResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + verifyOTP.DeviceId + "   Service : VerifyOTP Request :" + JsonConvert.SerializeObject(verifyOTP));
                }
                objRes = Objws.VerifyOTP(verifyOTP);
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            return objRes;
        }

        /// <summary>
        /// Unlike AuthenticateUserWithPIN, the trace includes the fully serialized signature data.
        /// The delegate's result is returned directly, and exceptions are rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public AuthenticateAndFetchDataResponse AuthenticateAndFetchCustomerDetails(SignatureData signatureData)
        {
            WS_MobileAPI Objws = new WS_MobileAPI();
            AuthenticateAndFetchDataResponse objRes = new AuthenticateAndFetchDataResponse();
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + signatureData.deviceUID + "   Service : AuthenticateAndFetchCustomerDetails Request :" + JsonConvert.SerializeObject(signatureData));
                }
                objRes = Objws.AuthenticateAndFetchCustomerDetails(signatureData);
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            return objRes;
        }

             #endregion
    }
}
