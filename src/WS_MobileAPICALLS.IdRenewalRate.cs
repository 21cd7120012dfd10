/*
 * Web service endpoints for a mobile client. Most of them hand the request to
 * MobileAPI.WS_MobileAPI, and two of them build XML requests by hand and send them through
 * GetXmlDocResponse. GETREJECTAPIREKYC sends a customer's identity details and base64 ID images
 * for ID validation. It returns the result flag, the error text and the extracted ID number
 * through out parameters. Docuploads renames each uploaded document using a timestamp plus a
 * file-backed counter from GetNextFileCounter, then forwards the request. APIRate gets rate inputs
 * from WS_MobileAPI, sends a rate request built from them and writes the results into the first
 * rateOutput entry. Replies are parsed by loading the XML into a DataSet, and failures are logged
 * through AppLog and turned into empty, null or FAILURE results, except in the two update methods,
 * which rethrow.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml;
using PELMETIA.AppClasses; 
using System.Web.Script.Services;
using Newtonsoft.Json;
using PELMETIA.MobileAPI;

namespace PELMETIA
{
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        /// <summary>
        /// Sends one rejected-KYC resubmission for validation and reports the outcome only through
        /// the out parameters. ResultFlag and ErrorDiscription come from the first ServiceResult
        /// row. RespIDno comes from the first ResultDetail row when that table has an
        /// ExtractedIdNumber column. Any exception is logged and swallowed.
        /// </summary>
        private void GETREJECTAPIREKYC(MobileAPI.UpdateRejectKycRequest DocUploadData, out string ErrorDiscription, out string ResultFlag, out string RespIDno)
        {
            // All three outs are assigned before the try, so the catch path returns empty strings
            // for anything not read before the failure.
            ResultFlag = string.Empty;
            RespIDno = string.Empty;

            ErrorDiscription = string.Empty;
            try
            {
                // The parts are joined with single spaces even when a part is empty, so a missing
                // middle name gives a double space, e.g. "A", "", "B" becomes "A  B".
                String RemFullname = DocUploadData.CustomerFirstName + " " + DocUploadData.CustomerMiddleName + " " + DocUploadData.CustomerLastName;
                // One timestamp string, day first and down to the second, feeds both ServiceCallNo
                // and ServiceDateTime, so the two always match.
                String CurrentDate = DateTime.Now.ToString("ddMMyyyyHHmmss");
                // The transaction number is PreRegID with the time of day appended, e.g. PreRegID
                // 5012 at 14:03:09 gives 5012140309. Two calls for the same ID within the same
                // second produce the same number.
                String Unquieno = DocUploadData.PreRegID + DateTime.Now.ToString("HHmmss").Trim();
                // The request body is built by concatenation. The customer's free-text fields and
                // the base64 images go through SecurityElement.Escape, so characters such as & or
                // < become XML entities. Fixed flags such as BypassNameMatching=Y and
                // IdBackImageRequired=Y are hard-coded.
                string pbcReq = "<?xml version='1.0' encoding='UTF-8'?>\r\n" +
                                "                                    <ServiceRequest>\r\n" +
                                "                                <PBCDetail>\r\n" +
                                "\t\t                            <CompanyCode>100</CompanyCode>\r\n" +
                                "\t\t                            <PBCUserName>PBCUSER</PBCUserName>\r\n" +
                                "\t\t                            <PBCPassword>YOUR_PBC_PASSWORD</PBCPassword>\r\n" +
                                "\t\t                            <PBCServiceCode>IDM</PBCServiceCode>\r\n" +
                                "\t\t                            <PBCServiceMethod>IdMissionValidateId</PBCServiceMethod>\r\n" +
                                "\t\t                            <PBCSource>PBC</PBCSource>\r\n" +
                                "\t\t                            <PBCurl/>\r\n" +
                                "                                      <PBCTxnNo>" + Unquieno + "</PBCTxnNo>\r\n" +
                                "                                      <ServiceCallNo>" + CurrentDate + "</ServiceCallNo>\r\n" +
                                "                                      <ServiceDateTime>" + CurrentDate + "</ServiceDateTime>\r\n" +
                                "\t\t                            <EntityCode>0</EntityCode>\r\n" +
                                "\t\t                            <LogStatus>1</LogStatus>\r\n" +
                                "\t\t                            <PBCOtherDetail/>\r\n" +
                                "\t                      </PBCDetail>\r\n" +
                                "                          <RemDetail>\r\n" +
                                "                                      <RemAgentNo/>\r\n" +
                                "                                      <RemFullName>" + System.Security.SecurityElement.Escape(RemFullname) + "</RemFullName>\r\n" +
                                "\t\t                              <RemGender/>\r\n" +
                                "\t\t                              <RemAddress1/>\r\n" +
                                "\t\t                              <RemAddress2/>\r\n" +
                                "\t\t                              <RemState/>\r\n" +
                                "\t\t                              <RemCity/>\r\n" +
                                "\t\t                              <RemDistrict/>\r\n" +
                                "\t\t                              <RemZIPCODE/>\r\n" +
                                "\t\t                              <RemISO3Country>GBR</RemISO3Country>\r\n" +
                                "                                      <RemMob>" + System.Security.SecurityElement.Escape(DocUploadData.CustomerMobileNo) + "</RemMob>\r\n" +
                                "\t\t                              <RemIDCode>" + System.Security.SecurityElement.Escape(DocUploadData.IDMCode) + "</RemIDCode>\r\n" +
                                "                                      <RemIDNumber>" + System.Security.SecurityElement.Escape(DocUploadData.CustomerIDNo) + "</RemIDNumber>\r\n" +
                                "\t\t                              <RemDOB/>\r\n" +
                                "\t\t                              <RemEmail/>\r\n" +
                                "                                      <RemIdImageFront>" + System.Security.SecurityElement.Escape(DocUploadData.Base64FrontImage) + "</RemIdImageFront>\r\n" +
                                "                                      <RemIdImageBack>" + System.Security.SecurityElement.Escape(DocUploadData.Base64BackImage) + "</RemIdImageBack>\r\n" +
                                "\t\t                              <Selfie>" + System.Security.SecurityElement.Escape(DocUploadData.Base64Selfie) + "</Selfie>\r\n" +
                                "                         </RemDetail>\r\n" +
                                "                              <AdditionalData>\r\n" +
                                "\t\t                          <ManualReviewRequired>N</ManualReviewRequired>\r\n" +
                                "\t\t                          <BypassAgeValidation>N</BypassAgeValidation>\r\n" +
                                "\t\t                          <BypassColorValidation>N</BypassColorValidation>\r\n" +
                                "\t\t                          <DeDuplicationRequired>N</DeDuplicationRequired>\r\n" +
                                "\t\t                          <BypassNameMatching>Y</BypassNameMatching>\r\n" +
                                "\t\t                          <PostDataAPIRequired>N</PostDataAPIRequired>\r\n" +
                                "\t\t                          <SendInputImagesInPost>N</SendInputImagesInPost>\r\n" +
                                "\t\t                          <SendProcessedImagesInPost>N</SendProcessedImagesInPost>\r\n" +
                                "\t\t                          <NeedImmediateResponse>N</NeedImmediateResponse>\r\n" +
                                "\t\t                          <DeduplicationSynchronous>N</DeduplicationSynchronous>\r\n" +
                                "\t\t                          <CaptureSecondaryId>N</CaptureSecondaryId>\r\n" +
                                "\t\t                          <DetectLiveness>N</DetectLiveness>\r\n" +
                                "\t\t                          <VerifyDataWithHost>N</VerifyDataWithHost>\r\n" +
                                "\t\t                          <IdBackImageRequired>Y</IdBackImageRequired>\r\n" +
                                "\t                               </AdditionalData>\r\n" +
                                "                             </ServiceRequest>";
                // The password element is replaced with asterisks only in the logged copy. The
                // masking is a literal text match, so it applies only while the element text in
                // pbcReq is exactly that string.
                AppLog.TraceError("IDmissionResponse", "CustomerID rej-kyc-" + DocUploadData.PreRegID + "  Request : " + pbcReq.Replace("<PBCPassword>YOUR_PBC_PASSWORD</PBCPassword>", "<PBCPassword>****</PBCPassword>"));
                // The reply from GetXmlDocResponse is re-read through InnerXml into a DataSet. The
                // DataSet infers one table per element that has children, such as ServiceResult
                // and ResultDetail, with child element names as columns.
                XmlDocument _Xdoc = GetXmlDocResponse(pbcReq);
                System.IO.StringReader xmlSR = new System.IO.StringReader(_Xdoc.InnerXml.ToString());
                DataSet ds = new DataSet();
                ds.ReadXml(xmlSR);
                // The raw response is logged after parsing, so a reply that ReadXml rejects is
                // recorded only by the exception log in the catch.
                AppLog.TraceError("IDmissionResponse", "CustomerID rej-kyc-" + DocUploadData.PreRegID + "  Response : " + _Xdoc.InnerXml.ToString());
                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    // Only a reply that contains a ServiceResult element is read. A reply with no
                    // tables, or without that element, explicitly resets the flag and description
                    // to empty.
                    if (ds.Tables["ServiceResult"] != null)
                    { 
                        System.IO.StringWriter resultxml = new System.IO.StringWriter();
                        ds.Tables[0].WriteXml(resultxml, XmlWriteMode.WriteSchema, false);
                        DataTable dt = ds.Tables["ServiceResult"];
                        // Values come from the first row only. A ServiceResult table with no rows,
                        // or without one of these columns, throws into the catch and keeps
                        // whatever was assigned before the failing read.
                        ResultFlag = dt.Rows[0]["Result_Flag"].ToString();
                        var errorCode = dt.Rows[0]["Error_Code"].ToString();
                        ErrorDiscription = dt.Rows[0]["Error_Description"].ToString();
                            // ResultDetail is optional. When it is absent, empty or lacks
                            // ExtractedIdNumber, RespIDno stays empty while the flag and
                            // description are still returned.
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables.Contains("ResultDetail"))
                            {
                                var detailsTable = ds.Tables["ResultDetail"];
                                if (detailsTable != null && detailsTable.Rows.Count > 0)
                                {
                                    if (detailsTable.Columns.Contains("ExtractedIdNumber"))
                                    {
                                        RespIDno = detailsTable.Rows[0]["ExtractedIdNumber"].ToString();
                                    }
                                    AppLog.TraceError("IDmissionResponse", "CustomerID rej-kyc-" + DocUploadData.PreRegID + "  Result_Flag RespIDno : " + RespIDno);
                                }
                            }
                    }
                    else
                    {
                        ResultFlag = string.Empty;
                        ErrorDiscription = string.Empty;
                    }
                }
                else
                {
                    ResultFlag = string.Empty;
                    ErrorDiscription = string.Empty;
                }
            }
            catch (Exception ex)
            {
                AppLog.TraceError("IDmissionResponse", "CustomerID ID renwal-" + DocUploadData.PreRegID + "  ********Error*********  : " + ex.ToString());
            }
        }

        #region MBT ID Renewal 23 Feb 2025

        /// <summary>
        /// Renames every document in the request in place, then passes the same request object to
        /// WS_MobileAPI.Docuploads, so the stored names come from this method rather than from the
        /// client. On an exception the catch returns objDocuploadresp, which is still the empty
        /// response created below unless the forwarding call had already returned.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.DocuploadsResponse Docuploads(MobileAPI.DocuploadsRequest objDocuploadrequest)
        {
            // This log runs before the try, so a null request throws to the caller instead of
            // being caught below. It also serializes the whole request, document contents
            // included.
            AppLog.TraceError("MobDocUploads", "Start :CustomerID -" + objDocuploadrequest.custid.ToString() + " " + JsonConvert.SerializeObject(objDocuploadrequest));
            MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();  
            MobileAPI.DocuploadsResponse objDocuploadresp = new MobileAPI.DocuploadsResponse();
            try
            {
               
                // Extra request logging is on only when the app setting is exactly "Y". A missing
                // setting reads as null and skips it.
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objDocuploadrequest.deviceId + "   Service : Docuploads Request :" + JsonConvert.SerializeObject(objDocuploadrequest));
                }


                foreach (MobileAPI.DocUploads doc in objDocuploadrequest.CustDoc)
                {
                    string extension = string.Empty;
                    // The extension is whatever follows the last dot of the trimmed client name,
                    // e.g. "scan.front.JPG" gives "JPG". A name with no dot gives an empty
                    // extension, so the new name ends in a bare dot.
                    var parts = doc.CustDocName.Trim().Split('.');
                    if (parts.Count() > 1)
                    {
                        extension = parts[parts.Length - 1];
                    }
                    // Each document takes its own counter value, so several documents renamed in
                    // the same second still get distinct names, e.g. yyyyMMdd_HHmmss_101.pdf
                    // followed by yyyyMMdd_HHmmss_102.jpg.
                    int counter = GetNextFileCounter();
                    string newFileName = $"{DateTime.Now:yyyyMMdd_HHmmss}_{counter}.{extension}";
                    doc.CustDocName = newFileName;
                }
                // From here on the request carries only the generated names. The client's original
                // names are not kept anywhere in this method.
                objDocuploadresp = objWS_MobileAPI.Docuploads(objDocuploadrequest);
                 
                return objDocuploadresp;
            }
            catch(Exception ex)
            {
                AppLog.TraceService("Docuploads", ex.ToString());
                return objDocuploadresp;
            }
        }

        /// <summary>
        /// The lock is static so every service instance in the application domain shares it. Each
        /// ASMX request gets its own service object, so an instance field would not serialize
        /// concurrent calls.
        /// </summary>
        private static readonly object CounterLock = new object();

        /// <summary>
        /// Returns the next value of a counter stored as plain text in ~/Counter/Counter.txt,
        /// creating the folder when needed. A missing file starts from 100, so the first value
        /// returned is 101. Text that does not parse makes TryParse set counter to 0, so the value
        /// returned is 1.
        /// </summary>
        private int GetNextFileCounter()
        {
            // Server.MapPath needs the current request context, so this method only works while a
            // web call is being served.
            String  FileName = Context.Server.MapPath("~/Counter/Counter.txt");
            // Create the directory if it doesn't exist
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            // Read, increment and write happen under the lock, so two threads cannot read the same
            // value and hand out the same number.
            lock (CounterLock)
            {
                int counter = 100;
                if (File.Exists(FileName))
                {
                    int.TryParse(File.ReadAllText(FileName), out counter);
                }
                counter++;
                // The new value is written back before returning, so the sequence continues across
                // application restarts.
                File.WriteAllText(FileName, counter.ToString());
                return counter;
            }
        }

        /// <summary>
        /// Passes through the string from WS_MobileAPI.GetEzeRemitBankData. On an exception the
        /// error is logged and the caller receives null rather than a fault.
        /// </summary>
        [WebMethod]
        public String GetEzeRemitBankData()
        {
            MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();

            try
            {
                string remResult = objWS_MobileAPI.GetEzeRemitBankData();

                return remResult;

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "GetEzeRemitBankData- Error" + ex.ToString());
                return null;
            }
          
        }

        /// <summary>
        /// Forwards a transfer-mode update with the DataTable unchanged. Unlike the read methods,
        /// failures are logged and then rethrown, so the caller receives the fault.
        /// </summary>
        [WebMethod]
        public void WS_UpdateEzrTransferModes(string country, string currency, Int64 BankCode, string BankAssignCode, DataTable DtEzeRemit)
        {
            try
            {
                MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();
                objWS_MobileAPI.UpdateEzrTransferModes(country, currency, BankCode, BankAssignCode, DtEzeRemit);
            }
            catch(Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "WS_UpdateEzrTransferModes- Error" + ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Same pass-through pattern as GetEzeRemitBankData: the delegate's string is returned as
        /// is, or null after a logged exception.
        /// </summary>
        [WebMethod]
        public String GetEzeRemitBankTransferModeData()
        {
            MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();

            try
            {
                string remResult = objWS_MobileAPI.GetEzeRemitBankTransferModeData();

                return remResult;

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "GetEzeRemitBankTransferModeData- Error" + ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Branch data arrives as a string rather than a DataTable and is forwarded unchanged.
        /// Errors are logged and rethrown, as in WS_UpdateEzrTransferModes.
        /// </summary>
        [WebMethod]
        public void WS_UpdateEzrBranches(string country, string currency, Int64 BankCode, string BankAssignCode, string TransferMode, String DtBranches)
        {
            try
            {
                MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();
                objWS_MobileAPI.UpdateEzrBranches(country, currency, BankCode, BankAssignCode, TransferMode, DtBranches);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "WS_UpdateEzrBranches- Error" + ex.ToString());
                throw;
            }
        }
        #endregion



        /// <summary>
        /// Hands the whole lookup to WS_MobileAPI.FetchTransferMode. An exception leaves the empty
        /// response created here, so the client receives a default object instead of an error.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchTransferModeResponse FetchTransferMode(MobileAPI.FetchTransferModeRequest objTransferModeRequest)
        {

            MobileAPI.FetchTransferModeResponse objTransferModeResponse = new MobileAPI.FetchTransferModeResponse();
            try
            {

                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objTransferModeRequest.DeviceId + "   Service : FetchTransferMode Request :" + JsonConvert.SerializeObject(objTransferModeRequest));
                }

                MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();

                objTransferModeResponse = objWS_MobileAPI.FetchTransferMode(objTransferModeRequest);

            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchTransferMode- Error" + ex.ToString());
            }

            GC.Collect();
            return objTransferModeResponse;
        }

        /// <summary>
        /// Same shape as FetchTransferMode: an optional request log, the delegate call, and a
        /// default empty response if anything throws.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchEZREZRBranchResponse FetchEZRBranchListByBank(MobileAPI.FetchEZREZRBranchRequest objEZRBranch)
        {

            MobileAPI.FetchEZREZRBranchResponse objFetch = new MobileAPI.FetchEZREZRBranchResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objEZRBranch.DeviceId + "   Service : FetchEZRBranchListByBank Request :" + JsonConvert.SerializeObject(objEZRBranch));
                }
                MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();

                objFetch = objWS_MobileAPI.FetchEZRBranchListByBank(objEZRBranch);               
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchEZRBranchListByBank- Error" + ex.ToString());
            }

            GC.Collect();
            return objFetch;
        }

        /// <summary>
        /// Two-stage rate quote. WS_MobileAPI.APIRate supplies a status and the rate inputs. A
        /// second request built from the first rateInput entry is then sent through
        /// GetXmlDocResponse, and its ExchangeRate fills the first rateOutput entry. Later failures
        /// replace only ApiResponse with a status 2 FAILURE message and keep the rest of the
        /// first-stage response.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.APIRateResponse APIRate(MobileAPI.APIRaterequest objAPIRaterequest)
        {
            // The start and end logs bracket the call with the full serialized request and
            // response. This one runs outside the try, so a null request throws to the caller.
            AppLog.TraceError("APIRate", "Start :CustomerID -" + objAPIRaterequest.remCode + " " + JsonConvert.SerializeObject(objAPIRaterequest));
            MobileAPI.APIRateResponse apiResponse = new MobileAPI.APIRateResponse();
            MobileAPI.WS_MobileAPI objWS_MobileAPI = new MobileAPI.WS_MobileAPI();
            try
            {

                apiResponse.rateInput = null;

                #region Varibles

                // Working strings for the rate request. Those initialized to empty are sent as
                // empty elements unless a branch below overwrites them. company, loginid, psw,
                // sourceSys and txtno are the same on every call.
                string
                    apiname,
                    service,
                    timestamp = string.Empty,
                    entity,
                    calledFrom,
                    countryFrom = string.Empty,
                    countryName = string.Empty,
                    currencyFrom,
                    currencyTo,
                    payerId = string.Empty,
                    account = string.Empty,
                    localAmount = string.Empty,
                    foreignAmount = string.Empty,
                    netLocalAmount = string.Empty,
                    refno = string.Empty,
                    bankCode = string.Empty,
                    branchCode = string.Empty,
                    paymentMethod = string.Empty,
                    margin = string.Empty,
                    transferMode = string.Empty,
                    CorrspondentAmt = string.Empty,
                    chargeAmount = string.Empty,

                    company = "100",
                    loginid = "PBCUSER",
                    psw = "YOUR_PBC_PASSWORD",
                    sourceSys = "GetRate",
                    txtno = "1229901",

                 IsPkrApplicable = "",
                ReBTransferMsg = "";
                decimal HigherLimitLocal = 0, HigherLimitForeign = 0;
                int IsReBTransfer = 0;
                double offlineTellerRate = 0;

                #endregion

                // This replaces the response object created above, so rateInput, rateOutput and
                // ApiResponse all come from the delegate from here on.
                apiResponse = objWS_MobileAPI.APIRate(objAPIRaterequest);

                // Only status 1 continues to the second stage. Any other status returns the
                // delegate's response as it is.
                if (apiResponse.ApiResponse.StatusCode == 1)
                {

                    AppLog.TraceError("APIRate", "rate inputs :CustomerID -" + objAPIRaterequest.remCode + " " + JsonConvert.SerializeObject(apiResponse.rateInput));

                    rateInput[] rateInput = apiResponse.rateInput;
                    // Every field listed here must be non-null on the first input entry. Fields
                    // read below but not listed here, such as BankAssCodeValue, TransferMode or
                    // PKRLIMITLC, are not checked, and a failure reading them ends in the outer
                    // catch.
                    if (rateInput != null && rateInput.Count() > 0 && rateInput[0].BM_SHNME != null && rateInput[0].pdt_servicecod != null && rateInput[0].srv_datetime != null && rateInput[0].entity != null && rateInput[0].BbmWeb != null && rateInput[0].OrgCountryCode != null && rateInput[0].PayCurName != null && rateInput[0].SettlementCurCode != null && rateInput[0].hfDelType != null && rateInput[0].margin != null) //
                    {
                        #region "Fill Var"

                        apiname = rateInput[0].BM_SHNME.ToString() == null ? "" : rateInput[0].BM_SHNME.ToString();
                        service = rateInput[0].pdt_servicecod.ToString() == null ? "" : rateInput[0].pdt_servicecod.ToString();
                        timestamp = rateInput[0].srv_datetime.ToString() == null ? "" : rateInput[0].srv_datetime.ToString();
                        entity = rateInput[0].entity.ToString() == null ? "" : rateInput[0].entity.ToString();
                        calledFrom = rateInput[0].BbmWeb.ToString() == null ? "" : rateInput[0].BbmWeb.ToString();
                        countryFrom = rateInput[0].OrgCountryCode.ToString() == null ? "" : rateInput[0].OrgCountryCode.ToString();
                        currencyTo = rateInput[0].PayCurName.ToString() == null ? "" : rateInput[0].PayCurName.ToString();
                        currencyFrom = rateInput[0].SettlementCurCode.ToString() == null ? "" : rateInput[0].SettlementCurCode.ToString(); //Buying currency
                        payerId = rateInput[0].payerID == null ? "" : rateInput[0].payerID.ToString();
                        paymentMethod = rateInput[0].hfDelType.ToString() == null ? "" : rateInput[0].hfDelType.ToString();
                        bankCode = rateInput[0].BankAssCodeValue.ToString() == null ? "" : rateInput[0].BankAssCodeValue.ToString();
                        // Margin stays as text and is converted only at the teller-rate step, so a
                        // non-numeric margin fails there.
                        margin = rateInput[0].margin.ToString() == null ? "0" : rateInput[0].margin.ToString();
                        branchCode = rateInput[0].BrassignCodeValue.ToString() == null ? "" : rateInput[0].BrassignCodeValue.ToString();
                        transferMode = rateInput[0].TransferMode.ToString() == null ? "" : rateInput[0].TransferMode.ToString();


                        // The amounts come from the client request, not from rateInput. For some
                        // correspondents, whichever one equals "0" picks the direction below.
                        localAmount = objAPIRaterequest.LCAmount;
                        foreignAmount = objAPIRaterequest.FCAmount;


                        IsPkrApplicable = rateInput[0].ISPKRAPPLICABLE.ToString() == null ? "0" : rateInput[0].ISPKRAPPLICABLE.ToString();

                        // These limits and the transfer flag are converted with Convert, so a
                        // non-numeric value throws and ends in the generic FAILURE from the catch.
                        HigherLimitLocal = Convert.ToDecimal(rateInput[0].PKRLIMITLC.ToString());
                        HigherLimitForeign = Convert.ToDecimal(rateInput[0].HIGHERLIMITFC.ToString());
                        IsReBTransfer = Convert.ToInt32(rateInput[0].REBSTS.ToString());
                        ReBTransferMsg = rateInput[0].REBMSG.ToString() == null ? "" : rateInput[0].REBMSG.ToString();

                        string rateconfiguration = rateInput[0].rateConfiguration.ToString() == null ? "" : rateInput[0].rateConfiguration.ToString();
                        // A missing or empty offline rate becomes 0. With rateconfiguration "N",
                        // any positive market rate then exceeds it and the quote is refused, e.g.
                        // costRate 1.25 gives 0.8, which is greater than 0.
                        double offlinerate = string.IsNullOrEmpty(rateInput[0].offlineRate?.ToString()) ? 0 : Convert.ToDouble(rateInput[0].offlineRate.ToString());

                        #endregion "Fill Var"

                        // For these four correspondent codes only, the amount given as "0" is
                        // blanked and AmountType names the other one. For example, LCAmount "0"
                        // and FCAmount "500" send an empty LCAmount with AmountType ForeignAmount.
                        // When neither amount is exactly "0", or for any other code, both amounts
                        // are sent and AmountType stays empty.
                        if (objAPIRaterequest.correspondent.Trim() == "164" || objAPIRaterequest.correspondent.Trim() == "173" || objAPIRaterequest.correspondent.Trim() == "166" || objAPIRaterequest.correspondent.Trim() == "203")
                        {
                            if (localAmount == "0")
                            {
                                localAmount = string.Empty; netLocalAmount = string.Empty;
                                CorrspondentAmt = "ForeignAmount";
                            }
                            else if (foreignAmount == "0")
                            {
                                foreignAmount = string.Empty; netLocalAmount = string.Empty;
                                CorrspondentAmt = "LocalAmount";
                            }
                        }

                        // Only the two amounts and the product code pass through
                        // SecurityElement.Escape; the other values from rateInput are inserted as
                        // they are. Thousands separators are stripped from the amounts, e.g.
                        // "1,250.00" becomes "1250.00". PayCountryCode reuses the origin country
                        // code.
                        string BbmRate_DelsutRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
                    "<ServiceRequest>\r\n" +
                    "<PBCDetail>\r\n" +
                 "<CompanyCode>" + company + "</CompanyCode>\r\n" +
                 "<PBCUserName>" + loginid + "</PBCUserName>\r\n" +
                 "<PBCPassword>" + psw + "</PBCPassword>\r\n" +
                 "<PBCServiceCode>" + apiname.Trim() + "</PBCServiceCode>\r\n" +
                 "<PBCServiceMethod>" + sourceSys + "</PBCServiceMethod>\r\n" +
                 "<PBCSource></PBCSource>\r\n" +
                 "<PBCurl>" + service + "</PBCurl>\r\n" +
                 "<PBCTxnNo> </PBCTxnNo> \r\n" +
                 "<ServiceCallNo>" + txtno + "</ServiceCallNo>\r\n" +
                 "<ServiceDateTime>" + timestamp.Trim() + "</ServiceDateTime>\r\n" +
                 "<EntityCode>" + entity.Trim() + "</EntityCode>\r\n" +
                 "<LogStatus>N</LogStatus>\r\n" +
                 "<PBCOtherDetail>101</PBCOtherDetail>\r\n" +
                    "</PBCDetail>\r\n" +
                    "<RateDetail>\r\n" +
                    "<ServiceCode>" + paymentMethod + "</ServiceCode> \r\n" +
                    "<BbmWeb>" + calledFrom.Trim() + "</BbmWeb> \r\n" +
                    "<OrgCountryCode>" + countryFrom.Trim() + "</OrgCountryCode>\r\n" +
                    "<OrgCountryName>" + countryName + "</OrgCountryName>\r\n" +
                    "<OrgCurrencyCode></OrgCurrencyCode>\r\n" +
                    "<OrgCurrencyName></OrgCurrencyName>\r\n" +
                    "<PayCountryCode>" + countryFrom.Trim() + "</PayCountryCode>\r\n" +
                    "<PayCountryName></PayCountryName>\r\n" +
                    "<PayCurCode>" + currencyTo + "</PayCurCode>\r\n" +
                    "<PayCurName></PayCurName>\r\n" +
                    "<SettlementCurCode>" + currencyFrom.Trim() + "</SettlementCurCode>\r\n" +
                    "<SettlementCurName></SettlementCurName>\r\n" +
                    "<PickUpLocationCode></PickUpLocationCode>\r\n" +
                    "<PickUpLocationName></PickUpLocationName>\r\n" +
                    "<LCAmount>" + System.Security.SecurityElement.Escape(localAmount.Replace(",", "")) + "</LCAmount>\r\n" +
                    "<FCAmount>" + System.Security.SecurityElement.Escape(foreignAmount.Replace(",", "")) + "</FCAmount>\r\n" +
                    "<NetLCAmount>" + netLocalAmount.Replace(",", "") + "</NetLCAmount>\r\n" +
                    "<AmountType>" + CorrspondentAmt + "</AmountType>\r\n" +
                    "<RateOtherDetail>" + payerId.Trim() + "</RateOtherDetail>\r\n" +
                    "<ProductCode>" + System.Security.SecurityElement.Escape(objAPIRaterequest.product) + "</ProductCode> \r\n" +
                    "</RateDetail>\r\n" +
                    "<BenfDetail>\r\n" +
                    "<BenfBankCode>" + bankCode + "</BenfBankCode>\r\n" +
                    "<BenfMobileNo></BenfMobileNo>\r\n" +
                    "<BenfAcountNo></BenfAcountNo>\r\n" +
                    "<BenfBranchCode>" + branchCode + "</BenfBranchCode>\r\n" +
                    "<TransferMode>" + transferMode + "</TransferMode>\r\n" +
                    "</BenfDetail>\r\n" +
                    "</ServiceRequest>";

                        
                        // The response is logged before parsing, so the raw reply is recorded even
                        // when ReadXml or the checks below fail.
                        XmlDocument _Xdoc = GetXmlDocResponse(BbmRate_DelsutRequest);
                        AppLog.TraceService("GetAPIRate", "CustomerID -" + objAPIRaterequest.remCode.ToString() + " response :" + _Xdoc.InnerXml.ToString());
                        System.IO.StringReader xmlSR = new System.IO.StringReader(_Xdoc.InnerXml.ToString());

                        DataSet ds = new DataSet();
                        ds.ReadXml(xmlSR);
                        // Success is read from Result_Flag in the first row of the first table.
                        // This relies on the result element being the first table the DataSet
                        // infers.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["Result_Flag"].ToString() == "1")
                            {
                                // A quote needs a ResultDetail table with a non-empty ExchangeRate
                                // in its first row. If the table exists but has no rows, reading
                                // it throws and the outer catch handles it.
                                if (ds.Tables["ResultDetail"] != null && ds.Tables["ResultDetail"].Columns.Contains("ExchangeRate") && ds.Tables["ResultDetail"].Rows[0]["ExchangeRate"].ToString() != string.Empty)
                                {
                                    double costRate = 0;
                                    double Localcharge = 0, LCAmt = 0, TotalLCAmount = 0, TorFCAmt = 0, BackendCharges = 0;


                                    costRate = Convert.ToDouble(ds.Tables["ResultDetail"].Rows[0]["ExchangeRate"].ToString());

                                    // Only correspondent 203 takes charges and amounts from the
                                    // reply. TryParse leaves 0 for empty or non-numeric values, so
                                    // a blank ServiceCharge reports as "0". BackendCharges travels
                                    // through refno to serviceCharge, and CollectAmount travels
                                    // through account to lcAmount.
                                    if (objAPIRaterequest.correspondent.Trim() == "203")
                                    {
                                        double.TryParse(ds.Tables["ResultDetail"].Rows[0]["ServiceCharge"].ToString(), out Localcharge);
                                        double.TryParse(ds.Tables["ResultDetail"].Rows[0]["CollectAmount"].ToString(), out LCAmt);
                                        double.TryParse(ds.Tables["ResultDetail"].Rows[0]["TotalCollectAmount"].ToString(), out TotalLCAmount);
                                        double.TryParse(ds.Tables["ResultDetail"].Rows[0]["TotalPayoutAmount"].ToString(), out TorFCAmt);
                                        double.TryParse(ds.Tables["ResultDetail"].Rows[0]["BackendCharges"].ToString(), out BackendCharges);

                                        chargeAmount = Localcharge.ToString();
                                        netLocalAmount = TotalLCAmount.ToString();
                                        account = LCAmt.ToString();
                                        foreignAmount = TorFCAmt.ToString();
                                        refno = BackendCharges.ToString();
                                    }

                                    // Writes into the first entry of the delegate's rateOutput
                                    // array, which must already hold at least one element. For
                                    // correspondents other than 203, the net amount, charge,
                                    // lcAmount and serviceCharge stay at their initial empty
                                    // strings, and fcAmount is the request amount or blank.
                                    MobileAPI.rateOutput[] rateOutput = apiResponse.rateOutput;
                                    rateOutput[0].costRate = costRate.ToString();
                                    rateOutput[0].netAmount = netLocalAmount.ToString();
                                    rateOutput[0].charge = chargeAmount.ToString();
                                    rateOutput[0].fcAmount = foreignAmount.ToString();

                                    rateOutput[0].Correspondent = objAPIRaterequest.correspondent.ToString();

                                    // rateconfiguration picks the teller rate. "Y" derives it from
                                    // the market rate plus margin, and "N" uses the offline rate
                                    // with a guard. Any other value leaves tellerRate as the
                                    // delegate set it.
                                    if (rateconfiguration == "Y")
                                    {
                                        // The teller rate is margin plus the inverted exchange
                                        // rate, e.g. margin 0.02 and costRate 1.25 give 0.02 + 0.8
                                        // = 0.82. A costRate of 0 gives infinity, because double
                                        // division does not throw.
                                        rateOutput[0].tellerRate = Convert.ToString(Convert.ToDouble(margin) + Convert.ToDouble((1 / costRate)));
                                    }
                                    else if (rateconfiguration == "N")
                                    {
                                        rateOutput[0].tellerRate = Convert.ToString(offlinerate);

                                        // The quote is refused when the inverted market rate
                                        // exceeds the offline rate. For example, costRate 1.25
                                        // gives 0.8, so an offline rate of 0.78 is refused and
                                        // 0.85 passes. This return skips the end log and
                                        // GC.Collect below, and the response still carries the
                                        // partly filled rateOutput.
                                        if ((1 / costRate) > offlinerate)
                                        {
                                            apiResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Sorry, we cannot process this transaction due to market fluctuations. Please try again later.");
                                            return apiResponse;
                                        }

                                    }

                                    // Limits and the transfer flag from the first stage are copied
                                    // through unchanged, so the client receives them together with
                                    // the quote.
                                    rateOutput[0].lcAmount = account.ToString();
                                    rateOutput[0].serviceCharge = refno.ToString();
                                    rateOutput[0].ISPKRAPPLICABLE = IsPkrApplicable;
                                    rateOutput[0].PKRLIMITLC = HigherLimitLocal;
                                    rateOutput[0].HIGHERLIMITFC = HigherLimitForeign;
                                    rateOutput[0].REBSTS = IsReBTransfer;
                                    rateOutput[0].REBMSG = ReBTransferMsg;

                                    rateOutput[0].margin = margin;
                                    apiResponse.rateOutput = rateOutput;
                                    rateOutput = null;
                                    rateInput = null;
                                }
                                else
                                {
                                    // Result_Flag was 1, but no usable ExchangeRate came back in
                                    // ResultDetail.
                                    AppLog.TraceService("GetAPIRate", "CustomerID" + objAPIRaterequest.remCode.ToString() + "Failed:" + refno);
                                    apiResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, can't fetch the rate right now, an error occurred.");
                                }
                            }
                            else
                            {
                                // Any Result_Flag other than "1" is reported as a generic failure;
                                // the reply's own error fields are not read.
                                AppLog.TraceService("GetAPIRate", " CustomerID" + objAPIRaterequest.remCode.ToString() + "Failed:" + refno);
                                apiResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops! Can't fetch the rate right now. Please try again later.");
                            }

                        }
                        else
                        {
                            AppLog.TraceService("GetAPIRate", "Error  : CustomerID" + objAPIRaterequest.remCode.ToString() + "Failed:No output");
                            apiResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Sorry, we’re unable to retrieve the rate right now. Please try again later.");
                        }

                    }
                    else
                    {
                        // Reached when the delegate succeeded but rateInput is empty or a required
                        // field is null. The logged JSON shows which one.
                        AppLog.TraceService("GetAPIRate", "Error  : CustomerID" + objAPIRaterequest.remCode.ToString() + "APIRate- Input Missing for rem : " + objAPIRaterequest.remCode.ToString() + "  Input out :" + JsonConvert.SerializeObject(rateInput));
                        apiResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Sorry, we’re unable to retrieve the rate right now. Please try again later.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in either stage, such as a bad conversion or a missing row,
                // replaces only ApiResponse. Values already written to the returned object stay in
                // place.
                apiResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
                AppLog.TraceService("MObileAPIServiceErrorLog", "APIRate- Error" + ex.ToString());
            }

            AppLog.TraceError("APIRate", "end  :CustomerID -" + objAPIRaterequest.remCode + " " + JsonConvert.SerializeObject(apiResponse));
            GC.Collect();
            return apiResponse;
        }
    }
}
