/*
 * Exposes mobile-app operations as JSON-returning ASMX web methods. Each one builds a fresh
 * WS_MobileAPI, hands it the request object unchanged and returns that object's response. Around
 * that hand-off, most methods trace the request to the MobileRequestLog category when the
 * IsDeveloperLogRequired app setting is "Y", then call GC.Collect before returning. Error handling
 * differs per method: some log the exception and return a FAILURE ApiResponse, some rethrow, and
 * some have no handler at all. Beneficiary add and update, and password change, also send an SMS
 * through MobMailLog after the backend call returns, using data from its response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using System.Configuration;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Security.Cryptography;
using System.Net.Security;

using System.Web.SessionState;
using PELMETIA.AppClasses;
using PELMETIA.MobMailLogs;
using PELMETIA.MobileAPI;
using QRCoder;

namespace PELMETIA
{
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {

        /// <summary>
        /// Authenticates with the PIN signature data and returns customer details; the backend
        /// result is passed straight through, and exceptions are rethrown rather than turned into a
        /// failure body.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public AuthenticateAndFetchDataResponse AuthenticateAndFetchCustomerDetailsWithPIN(SignatureDataMPIN signatureDataWithPIN)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            AuthenticateAndFetchDataResponse objresult = new AuthenticateAndFetchDataResponse();
            try
            {
                // The setting comparison is exact and case-sensitive: "y", an empty value or a
                // missing key all differ from "Y", so nothing is traced.
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    // Only the device ID and service name are written here; unlike most methods in
                    // this class, the request body is not serialized into the log.
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + signatureDataWithPIN.deviceUID + "   Service : AuthenticateAndFetchCustomerDetailsWithPIN Request");
                }

                objresult = objMobAPI.AuthenticateAndFetchCustomerDetailsWithPIN(signatureDataWithPIN);
            }

            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its stack trace intact, so it
                // reaches the web-service runtime as an unhandled fault and the GC.Collect below
                // is skipped.
                throw;
            }

            GC.Collect();
            return objresult;
        }



        /// <summary>
        /// Fetches the beneficiary list; an exception from the backend call is rethrown without
        /// being written to the error log.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchBeneficiaryResponse FetchBeneficiaryList(FetchBeneficiaryRequest fetchBeneficiaryRequest)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            MobileAPI.FetchBeneficiaryResponse objresult = new MobileAPI.FetchBeneficiaryResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    // The whole request is serialized with JsonConvert, so every field the client
                    // sends lands in MobileRequestLog while tracing is on; a null request would
                    // throw here, before the backend call.
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + fetchBeneficiaryRequest.DeviceID + "   Service : FetchBeneficiaryList Request :" + JsonConvert.SerializeObject(fetchBeneficiaryRequest));
                }

                objresult = objMobAPI.FetchBeneficiaryList(fetchBeneficiaryRequest);
            }

            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            return objresult;
        }


        /// <summary>
        /// There is no try block and no trace: any exception from FetchProductList goes straight to
        /// the runtime, and GC.Collect does not run.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchProductResponse FetchProductList(FetchProductRequest fetchProductRequest)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchProductResponse objresult = new FetchProductResponse();

            objresult = objMobAPI.FetchProductList(fetchProductRequest);

            GC.Collect();
            return objresult;
        }

        /// <summary>
        /// Returns bank branches; unlike the rethrowing methods, failures here are turned into a
        /// normal response body rather than a fault.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchBranchResponse FetchBranchListByBank(FetchBranchRequest reqBranch)
        {

            FetchBranchResponse objBranch = new FetchBranchResponse();
            try
            {

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqBranch.DeviceId + "   Service : FetchBranchListByBank Request :" + JsonConvert.SerializeObject(reqBranch));
                }

                WS_MobileAPI objMobAPI = new WS_MobileAPI();
                objBranch = objMobAPI.FetchBranchListByBank(reqBranch);

            }

            catch (Exception ex)
            {
                // The error category is spelled "MObileAPIServiceErrorLog" as written; log
                // searches must use that exact name.
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchBranchListByBank- Error" + ex.ToString());
                // On this path objBranch is still the empty instance created above, so the client
                // gets default fields plus an ApiResponse from GetApiResponse with code 2, status
                // "FAILURE" and a generic message; the exception detail stays in the log only.
                objBranch.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            GC.Collect();
            return objBranch;
        }


        /// <summary>
        /// Follows the same log-and-return-failure pattern as FetchBranchListByBank, for the
        /// bank-list request.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchBeneficiaryBankResponse FetchBankListByCou(FetchBankRequest reqBank)
        {

            FetchBeneficiaryBankResponse objCou = new FetchBeneficiaryBankResponse();
            try
            {

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqBank.DeviceId + "   Service : FetchBankListByCou Request :" + JsonConvert.SerializeObject(reqBank));
                }

                WS_MobileAPI objMobAPI = new WS_MobileAPI();
                objCou = objMobAPI.FetchBankListByCou(reqBank);

            }

            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchBankListByCou- Error" + ex.ToString());
                objCou.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            GC.Collect();
            return objCou;
        }


        /// <summary>
        /// Rethrows on failure; here GC.Collect sits inside the try, so it runs only after a
        /// successful backend call.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchBeneStateResponse FetchStateListByBank(FetchStateRequest reqState)
        {

            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchBeneStateResponse objBeneState = new FetchBeneStateResponse();

            try
            {

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqState.DeviceId + "   Service : FetchStateListByBank Request :" + JsonConvert.SerializeObject(reqState));
                }

                objBeneState = objMobAPI.FetchStateListByBank(reqState);

                GC.Collect();

            }
            catch (Exception ex)
            {
                throw;
            }

            return objBeneState;
        }

        /// <summary>
        /// Forwards the district request with no trace and no exception handling; any exception
        /// reaches the runtime.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchBeneDistrictResponse FetchDistListByState(FetchDistrictRequest reqDist)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchBeneDistrictResponse objDist = new FetchBeneDistrictResponse();
            objDist = objMobAPI.FetchDistListByState(reqDist);

            GC.Collect();
            return objDist;
        }

        /// <summary>
        /// Adds a beneficiary, then reads contact and OTP fields from the backend response to text
        /// the customer. If the add call throws, the SMS step is skipped entirely.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.AddBeneficiaryResponse AddBeneficiary(AddBeneficiaryRequest addBeneficiaryRequest)
        {

            AddBeneficiaryResponse objAddBeneficiaryResponse = new AddBeneficiaryResponse();

            try
            {
                WS_MobileAPI objMobAPI = new WS_MobileAPI();

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + addBeneficiaryRequest.DeviceId + "   Service : AddBeneficiary Request :" + JsonConvert.SerializeObject(addBeneficiaryRequest));
                }

                // The response returned here supplies the customer mobile, name, OTP and
                // beneficiary name that the SMS step below reads.
                objAddBeneficiaryResponse = objMobAPI.AddBeneficiary(addBeneficiaryRequest);
                MobMailLog ObjMobMailLog = new MobMailLog();

                string CustMobileNumber = objAddBeneficiaryResponse.CustMobile;
                string CustName = objAddBeneficiaryResponse.CustName;
                string Otp = objAddBeneficiaryResponse.OTP;
                string BeneName = objAddBeneficiaryResponse.BenName;
                string CustEmail = objAddBeneficiaryResponse.Email;

                // The SMS goes out only when the mobile is not the literal "0" and the OTP is not
                // the empty string; for example, a response with CustMobile "0" sends nothing
                // whatever its OTP.
                if (CustMobileNumber != "0" && Otp != "")
                {
                    // Passes 1 as the last argument, the same value UpdateBeneficiary uses,
                    // whereas ChangePassword passes 10.
                    ObjMobMailLog.SendSMS(CustMobileNumber, Otp, CustName, BeneName, 1);
                }
            }



            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "AddBeneficiary- Error" + ex.ToString());
                // If SendSMS throws after the add returned, objAddBeneficiaryResponse already
                // holds the backend's data and only its ApiResponse is overwritten. The client
                // therefore sees FAILURE even though the add call itself completed.
                objAddBeneficiaryResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            GC.Collect();
            return objAddBeneficiaryResponse;

        }

        /// <summary>
        /// Deletes a beneficiary; exceptions are rethrown without being logged to the error
        /// category.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.DeleteBeneficiaryResponse DeleteBeneficiary(DeleteBeneficiaryRequest deleteBeneficiaryRequest)
        {

            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            DeleteBeneficiaryResponse objDelBenResponse = new DeleteBeneficiaryResponse();

            try
            {

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + deleteBeneficiaryRequest.DeviceId + "   Service : DeleteBeneficiary Request :" + JsonConvert.SerializeObject(deleteBeneficiaryRequest));
                }

                objDelBenResponse = objMobAPI.DeleteBeneficiary(deleteBeneficiaryRequest);
            }

            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            return objDelBenResponse;
        }

        /// <summary>
        /// Updates a beneficiary using the same request and response types as AddBeneficiary and
        /// the same SMS step, so an update whose response carries a mobile and an OTP sends the
        /// same SMS as an add.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.AddBeneficiaryResponse UpdateBeneficiary(AddBeneficiaryRequest updateBeneRequest)
        {

            AddBeneficiaryResponse objUpdateBeneficiaryResponse = new AddBeneficiaryResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + updateBeneRequest.DeviceId + "   Service : UpdateBeneficiary Request :" + JsonConvert.SerializeObject(updateBeneRequest));
                }

                WS_MobileAPI objMobAPI = new WS_MobileAPI();
                objUpdateBeneficiaryResponse = objMobAPI.UpdateBeneficiary(updateBeneRequest);

                MobMailLog ObjMobMailLog = new MobMailLog();

                string CustMobileNumber = objUpdateBeneficiaryResponse.CustMobile;
                string CustName = objUpdateBeneficiaryResponse.CustName;
                string Otp = objUpdateBeneficiaryResponse.OTP;
                string BeneName = objUpdateBeneficiaryResponse.BenName;
                string CustEmail = objUpdateBeneficiaryResponse.Email;

                // Same guard as in AddBeneficiary: no SMS when the mobile is "0" or the OTP is "".
                if (CustMobileNumber != "0" && Otp != "")
                {
                    ObjMobMailLog.SendSMS(CustMobileNumber, Otp, CustName, BeneName, 1);
                }

            }


            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "UpdateBeneficiary- Error" + ex.ToString());
                // As in AddBeneficiary, an SMS failure after the update call returned still
                // reports FAILURE to the client.
                objUpdateBeneficiaryResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            GC.Collect();
            return objUpdateBeneficiaryResponse;
        }

        /// <summary>
        /// Forwards the rate request; exceptions are rethrown unlogged and skip GC.Collect.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchRateResponse DisplayRate(FetchRateRequest objRate)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchRateResponse objRateResponse = new FetchRateResponse();

            try
            {

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objRate.DeviceId + "   Service : DisplayRate Request :" + JsonConvert.SerializeObject(objRate));
                }

                objRateResponse = objMobAPI.DisplayRate(objRate);
            }

            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            return objRateResponse;
        }

        /// <summary>
        /// Returns the beneficiary rate, using the log-and-return-failure pattern for errors.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchBeneRateResponse FetchBeneficiaryRate(FetchBeneRateRequest objbeneRate)
        {
            FetchBeneRateResponse objbeneRateResponse = new FetchBeneRateResponse();

            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objbeneRate.DeviceId + "   Service : FetchBeneficiaryRate Request :" + JsonConvert.SerializeObject(objbeneRate));
                }

                WS_MobileAPI objMobAPI = new WS_MobileAPI();
                objbeneRateResponse = objMobAPI.FetchBeneficiaryRate(objbeneRate);

                // Because this call sits inside the try, the failure path returns without a
                // collection.
                GC.Collect();

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchBeneficiaryRate- Error" + ex.ToString());
                objbeneRateResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            return objbeneRateResponse;
        }

        /// <summary>
        /// Fetches a transaction receipt; the backend call receives two extra string arguments that
        /// this method sets itself rather than taking from the client.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchTxnReceiptResponse FetchTXNReceipt(FetchTxnReceiptRequest objReceipt)
        {

            FetchTxnReceiptResponse objTxnReceipt = new FetchTxnReceiptResponse();
            try
            {
                // requestbody and sig are fixed literals, so WS_MobileAPI.FetchTXNReceipt receives
                // these same two values on every call from this method.
                string requestbody = "Nothing";
                string sig = "Nofun";
                WS_MobileAPI objMobAPI = new WS_MobileAPI();

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objReceipt.DeviceId + "   Service : FetchTXNReceipt Request :" + JsonConvert.SerializeObject(objReceipt));
                }

                objTxnReceipt = objMobAPI.FetchTXNReceipt(objReceipt, sig, requestbody);
            }
            catch (Exception ex)
            {
                // Errors here are logged under the label "exchangeDataResponse- Error" rather than
                // the method name, which matters when searching the log for receipt failures.
                AppLog.TraceService("MObileAPIServiceErrorLog", "exchangeDataResponse- Error" + ex.ToString());
                objTxnReceipt.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            GC.Collect();
            return objTxnReceipt;
        }

        /// <summary>
        /// Forwards the school receipt request with no trace and no handler.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchTxnSchReceiptResponse FetchTXNSchoolReceipt(FetchTxnSchReceiptRequest objSchoolReceipt)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchTxnSchReceiptResponse objSchReceipt = new FetchTxnSchReceiptResponse();

            objSchReceipt = objMobAPI.FetchTXNSchoolReceipt(objSchoolReceipt);
            GC.Collect();            
            return objSchReceipt;
        }
        /// <summary>
        /// Like the other school methods, there is no request trace and no handler; exceptions
        /// reach the runtime and GC.Collect is skipped.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchSchoolListResponse SchoolList(FetchSchoolListRequest objSchool)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchSchoolListResponse objSchList = new FetchSchoolListResponse();
            objSchList = objMobAPI.SchoolList(objSchool);

            GC.Collect();
            return objSchList;
        }
        /// <summary>
        /// Returns the application-fee data for the request as the backend produced it.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchSchoolFeeStudResponse SchoolApplFee(FetchSchoolApplFeeRequest objSclAppFee)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchSchoolFeeStudResponse objSchApplFee = new FetchSchoolFeeStudResponse();
            objSchApplFee = objMobAPI.SchoolApplFee(objSclAppFee);

            GC.Collect();
            return objSchApplFee;
        }
        /// <summary>
        /// Returns the school fee list as the backend produced it, with no trace or handler.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchSchoolFeeGridResponse SchoolFeeList(FetchSchoolFeeGridRequest objSclFeeList)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchSchoolFeeGridResponse objSchFeeList = new FetchSchoolFeeGridResponse();
            objSchFeeList = objMobAPI.SchoolFeeList(objSclFeeList);

            GC.Collect();
            return objSchFeeList;
        }
        /// <summary>
        /// Inserts a student and passes through whatever AddStudentResponse the backend returns,
        /// including any failure status it reports.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public AddStudentResponse InsertStudent(AddStudentRequest objAddStud)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            AddStudentResponse objAddStudRet = new AddStudentResponse();
            objAddStudRet = objMobAPI.InsertStudent(objAddStud);

            GC.Collect();
            return objAddStudRet;
        }
        /// <summary>
        /// Records a school fee transaction and passes the backend's FetchSchoolFeeTxnResponse
        /// through unchanged.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchSchoolFeeTxnResponse InsertSchoolFeeTxn(AddSchoolFeeTxnRequest objSchoolTxn)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchSchoolFeeTxnResponse objSchTxnRet = new FetchSchoolFeeTxnResponse();
            objSchTxnRet = objMobAPI.InsertSchoolFeeTxn(objSchoolTxn);

            GC.Collect();
            return objSchTxnRet;
        }

        /// <summary>
        /// Changes the password, then sends an SMS when the backend reports success and returns a
        /// customer record with a mobile number. Exceptions are rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public UserChangePwdResponse ChangePassword(UserChangePwdRequest objUser)
        {
            MobMailLog ObjMobMailLog = new MobMailLog();
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            UserChangePwdResponse objPwdChange = new UserChangePwdResponse();

            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    // Only the device ID and service name are traced; the request itself is not
                    // serialized.
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objUser.DeviceId + "   Service : ChangePassword Request");
                }

                objPwdChange = objMobAPI.ChangePassword(objUser);

                CustomerPwdMail[] ObjCusmail = objPwdChange.CustomerMail;

                // The SMS needs at least one CustomerMail entry with a non-null Mobile; only the
                // first entry is read, so any further entries have no effect.
                if (ObjCusmail != null && ObjCusmail.Count() > 0 && ObjCusmail[0].Mobile != null)
                {
                    string CustEmail = string.Empty;
                    string CustName = ObjCusmail[0].FULLNAME.ToString();
                    string CustMobileNumber = ObjCusmail[0].Mobile.ToString();

                    // flag is matched as the case-sensitive substring "Sucess", spelled as written
                    // here, and the mobile must not be empty. A null flag would throw a
                    // NullReferenceException at this point, which the catch below rethrows.
                    if (objPwdChange.flag.Contains("Sucess") && CustMobileNumber != string.Empty)
                    {
                        // An empty OTP and an empty beneficiary name are passed with 10 as the
                        // last argument, unlike the beneficiary methods, which pass an OTP with 1.
                        ObjMobMailLog.SendSMS(CustMobileNumber, string.Empty, CustName, string.Empty, 10);
                    }
                }
            }
            catch (Exception e)
            {
                // Because this rethrows, an SMS failure after the password change call returned
                // surfaces to the client as a fault.
                throw;
            }

            GC.Collect();
            return objPwdChange;
        }

        /// <summary>
        /// Submits a remittance. Errors are logged and returned as a FAILURE ApiResponse on an
        /// otherwise empty AddTransactionResponse, so the client must check ApiResponse rather than
        /// rely on a fault.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.AddTransactionResponse Remittance(AddTransactionRequest RemittanceRequest)
        {

            AddTransactionResponse objRemittanceResponse = new AddTransactionResponse();
            try
            {
                WS_MobileAPI objMobAPI = new WS_MobileAPI();

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + RemittanceRequest.DeviceId + "   Service : Remittance Request :" + JsonConvert.SerializeObject(RemittanceRequest));
                }

                objRemittanceResponse = objMobAPI.Remittance(RemittanceRequest);
            }

            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "Remittance- Error" + ex.ToString());
                objRemittanceResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            GC.Collect();
            return objRemittanceResponse;
        }

        /// <summary>
        /// Updates a remittance's status; exceptions are rethrown unlogged and skip GC.Collect.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.TransactionStatusUpdateResponse RemittanceUpdateStatus(TransactionStatusUpdateRequest reqconfirmRemittance)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            TransactionStatusUpdateResponse objRemittanceResponse = new TransactionStatusUpdateResponse();

            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + reqconfirmRemittance.DeviceId + "   Service : RemittanceUpdateStatus Request :" + JsonConvert.SerializeObject(reqconfirmRemittance));
                }

                objRemittanceResponse = objMobAPI.RemittanceUpdateStatus(reqconfirmRemittance);
            }

            catch (Exception ex)
            {
                throw;
            }
            GC.Collect();
            return objRemittanceResponse;
        }

        /// <summary>
        /// Returns transaction status using the log-and-return-failure pattern, with GC.Collect
        /// only on the success path.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchTxnStatusResponse DisplayTransactionStatus(FetchTransactionStatusRequest objTransactionStatus)
        {

            FetchTxnStatusResponse objTxnStatusResponse = new FetchTxnStatusResponse();
            try
            {
                WS_MobileAPI objMobAPI = new WS_MobileAPI();

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objTransactionStatus.DeviceId + "   Service : DisplayTransactionStatus Request :" + JsonConvert.SerializeObject(objTransactionStatus));
                }

                objTxnStatusResponse = objMobAPI.DisplayTransactionStatus(objTransactionStatus);

                // Because this call sits inside the try, it is skipped when the status lookup
                // throws.
                GC.Collect();

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "DisplayTransactionStatus- Error" + ex.ToString());
                objTxnStatusResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            return objTxnStatusResponse;
        }
        /// <summary>
        /// Returns the partner company list with no trace or handler; exceptions reach the runtime.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchLPCmpyResponse DisplayLPartnerList(FetchLPCmpyRequest objLpcmpy)
        {

            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchLPCmpyResponse objlpcmpyResponse = new FetchLPCmpyResponse();

            objlpcmpyResponse = objMobAPI.DisplayLPartnerList(objLpcmpy);
            GC.Collect();

            return objlpcmpyResponse;
        }
        /// <summary>
        /// Verifies a promotion code and returns the backend response as is, with no trace or
        /// handler.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchPromoCodeResponse VerifyPromotionCode(FetchPromoCodeRequest objPromo)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchPromoCodeResponse objPromoResponse = new FetchPromoCodeResponse();
            objPromoResponse = objMobAPI.VerifyPromotionCode(objPromo);
            GC.Collect();

            return objPromoResponse;
        }
        /// <summary>
        /// The fully qualified System.Web.Services.WebMethod is the same attribute used on the
        /// other methods; this method also forwards its request with no trace or handler.
        /// </summary>
        [System.Web.Services.WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchMobBranchResponse FetchMobileBranch(FetchMobBranchRequest fetchMobBr)
        {
            WS_MobileAPI objMobAPI = new WS_MobileAPI();
            FetchMobBranchResponse objresult = new FetchMobBranchResponse();
            objresult = objMobAPI.FetchMobileBranch(fetchMobBr);

            GC.Collect();
            return objresult;
        }
    }
}
