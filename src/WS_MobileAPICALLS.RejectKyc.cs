/*
 * Serves the mobile app's rejected-KYC flow, common parameter lookup and FCM check, and writes
 * decoded Base64 images to folders named in app settings. Most web methods pass the request to a
 * WS_MobileAPI instance and return its response, turning exceptions into a generic code 2
 * ApiResponse; FetchRejectKycData rethrows instead. UpdateRejectKycOperation first gets a verdict
 * and an extracted ID number from GETREJECTAPIREKYC. Only when the flag is "1" and the ID matches
 * does it update the record and then save the resubmitted images. GetAPI and GetAPIREKYC build the
 * same XML validation request, send it through GetXmlDocResponse and read the reply by loading it
 * into a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.IO;
using Newtonsoft.Json;
using System.Web.Script.Services;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;

using PELMETIA.AppClasses;
using PELMETIA.MobileAPI;

using iTextSharp.text;
using QRCoder;
using System.Drawing.Imaging;
using System.Web.Configuration;
namespace PELMETIA
{
    //MOBILE API SERVICES
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        #region For Pending KYC List-completed
        /// <summary>
        /// Returns rejected-KYC data by delegating to WS_MobileAPI.FetchRejectKycData. The request
        /// is logged only when the IsDeveloperLogRequired setting is exactly "Y"; a missing key or
        /// any other value, including lower-case "y", skips logging. Unlike the other web methods
        /// here, any exception is rethrown rather than turned into an ApiResponse, so the caller
        /// gets a service fault instead of a response body.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchRejectKycResponse FetchRejectKycData(FetchRejectKycRequest objFetchRejectKycReq)
        {
            WS_MobileAPI objReqKyc = new WS_MobileAPI();
            FetchRejectKycResponse _objReqKyc = new FetchRejectKycResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    // The whole request object is serialized into the trace, so every field it
                    // carries, whatever it holds, is written to MobileRequestLog.
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + objFetchRejectKycReq.DeviceId + "   Service : FetchRejectKycData Request :" + JsonConvert.SerializeObject(objFetchRejectKycReq));
                }
                _objReqKyc = objReqKyc.FetchRejectKycData(objFetchRejectKycReq);
                GC.Collect();

            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; the empty response created above is
                // never returned on this path.
                throw;
            }
            return _objReqKyc;
        }
        #endregion

        #region for pending KYC list
        /// <summary>
        /// Accepts resubmitted KYC documents for a rejected customer, and validation runs before
        /// anything is stored. GETREJECTAPIREKYC supplies ResultFlag, an error text and the ID
        /// number read from the document, and the flag picks the branch. On every branch that
        /// finishes without an exception, KYCIDMISSIONLOG then records the outcome. Any exception,
        /// including one from a null image field, is logged and answered with code 2 and a generic
        /// message.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public UpdateRejectKycResponse UpdateRejectKycOperation(UpdateRejectKycRequest objUpdateRejectKyc)
        {
            WS_MobileAPI objUpRekyc = new WS_MobileAPI();
            UpdateRejectKycResponse _objUpRekyc = new UpdateRejectKycResponse();
            try
            {
            
                string ErrorDiscription = string.Empty;
                string RespIDno = string.Empty;
                string ResultFlag = string.Empty;
                // An empty or unrecognised flag falls through to the last else branch and yields
                // code 3 with the returned error text.
                GETREJECTAPIREKYC(objUpdateRejectKyc, out ErrorDiscription, out ResultFlag, out RespIDno);
                if (ResultFlag == "1")
                {
                    // The match is a case-insensitive substring test, not equality: with RespIDno
                    // "abc12345" and CustomerIDNo " ABC123 ", "ABC12345".Contains("ABC123") is
                    // true and the update proceeds. A blank CustomerIDNo is rejected first,
                    // because every string contains the empty string and would otherwise always
                    // match.
                    if (objUpdateRejectKyc.CustomerIDNo.Trim() != string.Empty && RespIDno.ToUpper().Trim().Contains(objUpdateRejectKyc.CustomerIDNo.ToUpper().Trim()))
                    {
                        // The record update runs before any image is written, and its response
                        // replaces the default one. If a later image save throws, the catch block
                        // overwrites ApiResponse with code 2 even though the update has already
                        // run.
                        _objUpRekyc = objUpRekyc.UpdateRejectKycOperation(objUpdateRejectKyc);
                        string FrontImageBase64 = string.Empty;
                        string BackImageBase64 = string.Empty;
                        string SelfeeImageBase64 = string.Empty;
                        // Calling ToString and Trim throws if any of these fields is null, which
                        // sends control to the catch block; an empty or whitespace-only value just
                        // skips that image.
                        FrontImageBase64 = objUpdateRejectKyc.Base64FrontImage.ToString().Trim();
                        BackImageBase64 = objUpdateRejectKyc.Base64BackImage.ToString().Trim();
                        SelfeeImageBase64 = objUpdateRejectKyc.Base64Selfie.ToString().Trim();
                        if (FrontImageBase64 != string.Empty)
                        {
                            // Each image is saved on its own under the name the client sent for
                            // it; the save helper keeps only the file-name part of that name.
                            SaveRejectkycImageFront(FrontImageBase64, objUpdateRejectKyc.FrontImage);
                        }
                        if (BackImageBase64 != string.Empty)
                        {
                            SaveRejectkycImageBack(BackImageBase64, objUpdateRejectKyc.BackImage);
                        }
                        if (SelfeeImageBase64 != string.Empty)
                        {
                            SaveRejectkycSelfee(SelfeeImageBase64, objUpdateRejectKyc.CustImageUp);
                        }
                    }
                    else
                    {
                        // Code 4 here means the document passed validation but its extracted
                        // number does not contain the entered one; nothing is updated or saved.
                        _objUpRekyc.ApiResponse = GetApiResponse(4, "Failed", "Entered ID Number is not matching with Uploaded ID document.");
                        AppLog.TraceError("IDmissionResponse", "ReulstFlag 4 CustomerID" + objUpdateRejectKyc.PreRegID + "Failed:Entered ID Number is not matching with Uploaded ID document.");
                    }

                }
                else if (ResultFlag == "2")
                {
                    // Flag 2 passes the validation service's own error text back to the client
                    // with code 2.
                    AppLog.TraceError("IDmissionResponse", "CustomerID rej-kyc" + objUpdateRejectKyc.PreRegID + " ReulstFlag 2 Failed:" + ErrorDiscription);
                    _objUpRekyc.ApiResponse = GetApiResponse(2, "Failed", ErrorDiscription);
                }
                else if (ResultFlag == "3")
                {
                    AppLog.TraceError("IDmissionResponse", "CustomerID rej-kyc" + objUpdateRejectKyc.PreRegID + " ReulstFlag 4 Failed:" + ErrorDiscription);
                    // Flag 3 is also answered with code 4 and a fixed mismatch message, so the
                    // client gets the same code for both kinds of ID mismatch; the service's error
                    // text only goes to the trace.
                    _objUpRekyc.ApiResponse = GetApiResponse(4, "Failed", "Entered CPR is not matching with Uploaded CPR");
                }
                else
                {
                    AppLog.TraceError("IDmissionResponse", "CustomerID rej-kyc" + objUpdateRejectKyc.PreRegID + "ReulstFlag not in () Failed:" + ErrorDiscription);
                    // Every other flag value, including an empty one, is answered with code 3 and
                    // the service's error text.
                    _objUpRekyc.ApiResponse = GetApiResponse(3, "Failed", ErrorDiscription);
                }
                // Runs after every branch above, with a fixed 3 and the error text as returned, so
                // on the success path it records whatever text the validation call gave.
                objUpRekyc.KYCIDMISSIONLOG(objUpdateRejectKyc.CustomerIDNo, objUpdateRejectKyc.CustomerMobileNo, ErrorDiscription, 3, objUpdateRejectKyc.CustomerFirstName);
                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "UpdateRejectKycOperation -CustomerID rej-kyc" + objUpdateRejectKyc.PreRegID + " DocUpload- Error" + ex.ToString());
                // Only this catch produces code 2 with "FAILURE"; if the exception happened before
                // KYCIDMISSIONLOG, that log entry is skipped.
                _objUpRekyc.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }
            return _objUpRekyc;
        }
        #endregion

        #region For Fetch Common Parameter
        /// <summary>
        /// Returns shared parameters through WS_MobileAPI.FetchParameter, with the same exact-"Y"
        /// logging check as FetchRejectKycData. Exceptions are logged to the error trace and
        /// answered with code 2 and a generic message.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchParameterResponse FetchParameter(FetchParameterRequest FetchParameterData)
        {
            FetchParameterResponse _objParamResponse = new FetchParameterResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + FetchParameterData.DeviceID + "   Service : FetchParameter Request :" + JsonConvert.SerializeObject(FetchParameterData));
                }

                WS_MobileAPI objFetchPram = new WS_MobileAPI();
                _objParamResponse = objFetchPram.FetchParameter(FetchParameterData);
                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchParameter- Error" + ex.ToString());
                // If the delegated call threw, _objParamResponse is still the empty instance
                // created at the top, so only ApiResponse is filled in.
                _objParamResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");

            }
            return _objParamResponse;
        }
        #endregion

        #region For FCMcheck
        /// <summary>
        /// Delegates the FCM check to WS_MobileAPI.FetchFCMCheck without request logging; on any
        /// exception it returns a fresh response that holds only a code 2 ApiResponse.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchFCMCheckResponse FetchFCMCheck(FetchFCMCheckRequest FetchFCMCheckData)
        {
            try
            {
                WS_MobileAPI _objFetchFCMCheck = new WS_MobileAPI();
                FetchFCMCheckResponse _objFCMCheckResponse = new FetchFCMCheckResponse();
                _objFCMCheckResponse = _objFetchFCMCheck.FetchFCMCheck(FetchFCMCheckData);
                GC.Collect();// FORCE GC CLEANING
                return (_objFCMCheckResponse);
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "FetchFCMCheck- Error" + ex.ToString());
                return new FetchFCMCheckResponse { ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!") };
            }
        }
        #endregion


        /// <summary>
        /// Writes a decoded Base64 image as RemCode + "800Front.jpeg" in the KycImgFront folder;
        /// for RemCode "R1" the file is "R1800Front.jpeg". The folder setting is joined by plain
        /// concatenation, so it must end with a path separator. FileMode.Create overwrites an
        /// existing file of that name. A data-URI prefix makes Convert.FromBase64String throw
        /// FormatException, which is not caught here.
        /// </summary>
        public void SaveImageFront(string FrontImageBase64, string RemCode)
        {
            string name = RemCode + "800Front.jpeg";
            string path = ConfigurationManager.AppSettings["KycImgFront"].ToString() + name;
            byte[] bytes = Convert.FromBase64String(FrontImageBase64);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }

        }
        /// <summary>
        /// Same as SaveImageFront but with the "800Back.jpeg" suffix and the KycImgBack folder, so
        /// the front and back files for one RemCode never collide even if both settings name the
        /// same folder.
        /// </summary>
        public void SaveImageBack(string BackImageBase64,string RemCode)
        {
            string name = RemCode + "800Back.jpeg";
            string path = ConfigurationManager.AppSettings["KycImgBack"].ToString() + name;
            byte[] bytes = Convert.FromBase64String(BackImageBase64);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }
        /// <summary>
        /// Same pattern for the selfie, using the "800Selfee.jpeg" suffix and the KycImgSelfie
        /// folder.
        /// </summary>
        public void SaveSelfee(string SelfeeImageBase64, string RemCode)
        {
            string name = RemCode + "800Selfee.jpeg";
            string path = ConfigurationManager.AppSettings["KycImgSelfie"].ToString() + name;
            byte[] bytes = Convert.FromBase64String(SelfeeImageBase64);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }
        /// <summary>
        /// Saves a resubmitted front image under the client-supplied name in the KycImgFront
        /// folder. Path.GetFileName drops any directory part, so "docs/old/123F.jpeg" becomes
        /// "123F.jpeg". The folder setting is concatenated directly and needs a trailing separator,
        /// and an existing file with that name is overwritten.
        /// </summary>
        public void SaveRejectkycImageFront(string FrontImageBase64, string ImageName)
        {
            string name = Path.GetFileName(ImageName);
            string path = ConfigurationManager.AppSettings["KycImgFront"].ToString() + name;
            byte[] bytes = Convert.FromBase64String(FrontImageBase64);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }

        }
        /// <summary>
        /// Back-image counterpart of SaveRejectkycImageFront, writing into the KycImgBack folder
        /// with the same name handling.
        /// </summary>
        public void SaveRejectkycImageBack(string BackImageBase64, string ImageName)
        {
            string name = Path.GetFileName(ImageName);
            string path = ConfigurationManager.AppSettings["KycImgBack"].ToString() + name;
            byte[] bytes = Convert.FromBase64String(BackImageBase64);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }
        /// <summary>
        /// Selfie counterpart of SaveRejectkycImageFront, writing into the KycImgSelfie folder with
        /// the same name handling.
        /// </summary>
        public void SaveRejectkycSelfee(string SelfeeImageBase64, string ImageName)
        {
            string name = Path.GetFileName(ImageName);
            string path = ConfigurationManager.AppSettings["KycImgSelfie"].ToString() + name;
            byte[] bytes = Convert.FromBase64String(SelfeeImageBase64);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }

        /// <summary>
        /// Decodes a Base64 file, with or without a data-URI prefix, and writes it as fileName
        /// inside the KycImgFront folder whatever kind of file it is. Unlike the other save helpers
        /// it joins the path with Path.Combine, so the setting needs no trailing separator, and it
        /// creates a directory before writing.
        /// </summary>
        public void mobuploadfilegeneration(string base64file, string fileName)
        {
            string filePath = ConfigurationManager.AppSettings["KycImgFront"].ToString();
            string imagePath = Path.Combine(filePath, fileName);
            // Everything up to and including the first comma is dropped:
            // "data:image/png;base64,iVBO" leaves "iVBO". Bare Base64 never contains a comma, so
            // it passes through unchanged.
            if (base64file.Contains(","))
            {
                // Remove the prefix (data:image/png;base64,)
                base64file = base64file.Substring(base64file.IndexOf(",") + 1);
            }
            byte[] bytes = Convert.FromBase64String(base64file);
            // GetDirectoryName is applied to the folder setting itself: "C:\kyc\front\" yields
            // "C:\kyc\front", but "C:\kyc\front" yields "C:\kyc". Only a setting with a trailing
            // separator makes this create the target folder, and CreateDirectory does nothing when
            // the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            using (FileStream stream = new FileStream(imagePath, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }


        }
        /// <summary>
        /// Sends one document-upload request to the identity validation service and returns the
        /// verdict and extracted fields through out parameters. Every output is set to empty first,
        /// so a field missing from the reply, or any failure, leaves it empty rather than
        /// unassigned. Exceptions are logged and swallowed, so callers can tell a failure only from
        /// empty or partial outputs.
        /// </summary>
        private void GetAPI(DocUploadRequest DocUploadData,out string ErrorDiscription, out string ResultFlag, out string RespIDno, out string Firstname, out string MiddleName, out string LastName, out string Dateofbirth, out string ExpiryDate,
            out string Passportno, out string profession)
        {
            ResultFlag = string.Empty;
            RespIDno = string.Empty;
            ErrorDiscription = Firstname = MiddleName = LastName = Dateofbirth = ExpiryDate = Passportno = profession = string.Empty;
            try
            {
                string strPayload = string.Empty;                                           
                string strResponsePayload = string.Empty;
                string Data = string.Empty;
                AppLog.TraceError("IDmissionResponse", "CustomerID -" +DocUploadData.customerPreRegID + " - step 1");
                // Fourteen digits of local time in day, month, year, hour, minute, second order;
                // the same value fills both ServiceCallNo and ServiceDateTime, so the two always
                // match.
                string DateTiming = DateTime.Now.ToString("ddMMyyyyHHmmss");
                // The transaction number is the pre-registration ID followed by HHmmss: "P100" at
                // 14:05:09 gives "P100140509". Two calls for the same ID within one second get the
                // same number.
                string strserviceCallNo = DocUploadData.customerPreRegID + DateTime.Now.ToString("HHmmss").Trim();
                // Each user value goes through SecurityElement.Escape, which turns &, <, >, quote
                // and apostrophe into entities, so a name such as "A & B" cannot break the XML.
                // The Base64 images are embedded inline, and the AdditionalData flags are the same
                // on every call.
                string strXML = @"<?xml version='1.0' encoding='UTF-8'?>
                                    <ServiceRequest>
                                <PBCDetail>
		                            <CompanyCode>100</CompanyCode>
		                            <PBCUserName>PBCUSER</PBCUserName>
		                            <PBCPassword>YOUR_PBC_PASSWORD</PBCPassword>
		                            <PBCServiceCode>IDM</PBCServiceCode>
		                            <PBCServiceMethod>IdMissionValidateId</PBCServiceMethod>
		                            <PBCSource>PBC</PBCSource>
		                            <PBCurl/>
                                      <PBCTxnNo>" + strserviceCallNo + @"</PBCTxnNo>
                                      <ServiceCallNo>" + DateTiming + @"</ServiceCallNo>
                                      <ServiceDateTime>" + DateTiming + @"</ServiceDateTime>
		                            <EntityCode>0</EntityCode>
		                            <LogStatus>1</LogStatus>
		                            <PBCOtherDetail/>
	                      </PBCDetail>
                          <RemDetail>
                                      <RemAgentNo/>
                                      <RemFullName>" + System.Security.SecurityElement.Escape(DocUploadData.Name)+ @"</RemFullName>
		                              <RemGender/>
		                              <RemAddress1/>
		                              <RemAddress2/>
		                              <RemState/>
		                              <RemCity/>
		                              <RemDistrict/>
		                              <RemZIPCODE/>
		                              <RemISO3Country>GBR</RemISO3Country>
                                      <RemMob>" + System.Security.SecurityElement.Escape(DocUploadData.MobileNo) + @"</RemMob>
		                              <RemIDCode>" + System.Security.SecurityElement.Escape(DocUploadData.IDMCode) + @"</RemIDCode>
                                      <RemIDNumber>" + System.Security.SecurityElement.Escape(DocUploadData.IDNo) + @"</RemIDNumber>
		                              <RemDOB/>
		                              <RemEmail/>
                                      <RemIdImageFront>" + System.Security.SecurityElement.Escape(DocUploadData.idFrontBase64) + @"</RemIdImageFront>
                                      <RemIdImageBack>" + System.Security.SecurityElement.Escape(DocUploadData.idBackBase64) + @"</RemIdImageBack>
		                              <Selfie>"+ System.Security.SecurityElement.Escape(DocUploadData.idSelfieBase64) + @"</Selfie>
                         </RemDetail>
                              <AdditionalData>
		                          <ManualReviewRequired>N</ManualReviewRequired>
		                          <BypassAgeValidation>N</BypassAgeValidation>
		                          <BypassColorValidation>N</BypassColorValidation>
		                          <DeDuplicationRequired>N</DeDuplicationRequired>
		                          <BypassNameMatching>Y</BypassNameMatching>
		                          <PostDataAPIRequired>N</PostDataAPIRequired>
		                          <SendInputImagesInPost>N</SendInputImagesInPost>
		                          <SendProcessedImagesInPost>N</SendProcessedImagesInPost>
		                          <NeedImmediateResponse>N</NeedImmediateResponse>
		                          <DeduplicationSynchronous>N</DeduplicationSynchronous>
		                          <CaptureSecondaryId>N</CaptureSecondaryId>
		                          <DetectLiveness>N</DetectLiveness>
		                          <VerifyDataWithHost>N</VerifyDataWithHost>
		                          <IdBackImageRequired>Y</IdBackImageRequired>
	                               </AdditionalData>
                             </ServiceRequest>";
                // Only the logged copy has the password element replaced with asterisks; the
                // string sent to the service is unchanged.
                AppLog.TraceError("IDmissionResponse", "CustomerID -" + DocUploadData.customerPreRegID + "  Request : " + strXML.Replace("<PBCPassword>YOUR_PBC_PASSWORD</PBCPassword>", "<PBCPassword>****</PBCPassword>"));
                XmlDocument xmlDoc = GetXmlDocResponse(strXML);
                StringReader oStringReader = new StringReader(xmlDoc.InnerXml.ToString());
                DataSet dsret = new DataSet();
                // DataSet.ReadXml infers a table for each element that has child elements, so the
                // reply's ServiceResult and ResultDetail elements become tables of those names,
                // with one column per child element.
                dsret.ReadXml(oStringReader);
                AppLog.TraceError("IDmissionResponse", "CustomerID -" + DocUploadData.customerPreRegID + "  Response : " + xmlDoc.InnerXml.ToString());
                // If the reply yields no tables, or no ServiceResult table, the flag and error
                // text are reset to empty and the extracted fields stay empty.
                if (dsret != null && dsret.Tables.Count > 0)
                {
                    if (dsret.Tables["ServiceResult"] != null)
                    {
                        StringWriter oStringWriters = new StringWriter();
                        dsret.Tables[0].WriteXml(oStringWriters, XmlWriteMode.WriteSchema);
                        string strXml = oStringWriters.ToString();
                        DataTable ServiceResult = dsret.Tables["ServiceResult"];
                        // Only the first ServiceResult row is read. An empty table, or a missing
                        // Result_Flag, Error_Code or Error_Description column, throws into the
                        // catch below, and outputs not yet assigned stay empty.
                        ResultFlag = ServiceResult.Rows[0]["Result_Flag"].ToString();
                        string ErrorCode = ServiceResult.Rows[0]["Error_Code"].ToString();
                        ErrorDiscription = ServiceResult.Rows[0]["Error_Description"].ToString();
                        if (dsret != null && dsret.Tables.Count > 0 && dsret.Tables.Contains("ResultDetail"))
                        {
                            DataTable ResultDetail = dsret.Tables["ResultDetail"];
                            if (ResultDetail != null && ResultDetail.Rows.Count > 0)
                            {
                                // Each extracted field is copied from the first ResultDetail row
                                // only when its column exists, because ReadXml creates columns
                                // only for elements present in the reply; an absent field keeps
                                // its empty value.
                                if (ResultDetail.Columns.Contains("ExtractedFirstname"))
                                {
                                    Firstname = ResultDetail.Rows[0]["ExtractedFirstname"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedMiddlename"))
                                {
                                    MiddleName = ResultDetail.Rows[0]["ExtractedMiddlename"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedLastName"))
                                {
                                    LastName = ResultDetail.Rows[0]["ExtractedLastName"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedDateofbirth"))
                                {
                                    Dateofbirth = ResultDetail.Rows[0]["ExtractedDateofbirth"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedExpiryDate"))
                                {
                                    ExpiryDate = ResultDetail.Rows[0]["ExtractedExpiryDate"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedPassportno"))
                                {
                                    Passportno = ResultDetail.Rows[0]["ExtractedPassportno"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedIdNumber"))
                                {
                                    RespIDno = ResultDetail.Rows[0]["ExtractedIdNumber"].ToString();
                                }
                                if (ResultDetail.Columns.Contains("ExtractedProfession"))
                                {
                                    profession = ResultDetail.Rows[0]["ExtractedProfession"].ToString();
                                }
                                // RespIDno is traced here because the caller compares it with the
                                // ID number the customer typed.
                                AppLog.TraceError("IDmissionResponse", "CustomerID -" + DocUploadData.customerPreRegID + "  Result_Flag RespIDno : " + RespIDno);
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
            catch (Exception Ex)
            {
                // The exception is not rethrown: outputs assigned before the failure keep their
                // values and the rest stay empty, for example a set flag with an empty error text.
                AppLog.TraceError("IDmissionResponse", "CustomerID -" + DocUploadData.customerPreRegID + "  ********Error*********  : " + Ex.ToString());
            }
        }
        /// <summary>
        /// Variant of GetAPI for the re-KYC request. It builds the same XML request from
        /// RekycRequest fields, keyed by IDNo instead of a pre-registration ID, and returns only
        /// the flag, the error text and the extracted ID number. Failures are logged and swallowed
        /// the same way.
        /// </summary>
        private void GetAPIREKYC(RekycRequest DocUploadData, out string ErrorDiscription, out string ResultFlag, out string RespIDno)
        {
            ResultFlag = string.Empty;
            RespIDno = string.Empty;
            ErrorDiscription = string.Empty;
            try
            {
                string strPayload = string.Empty;             
                string strResponsePayload = string.Empty;
                string Data = string.Empty;
                // These ToString and Trim calls throw on a null image field before any request is
                // sent; the catch then logs it and the caller receives three empty outputs.
                string FrontImageName = DocUploadData.base64FrontImage.ToString().Trim();
                string BackImageName = DocUploadData.base64BackImage.ToString().Trim();
                string Selfee = DocUploadData.base64Selfee.ToString().Trim();
                string strDocumentImagePath = string.Empty;
                
                string DateTiming = DateTime.Now.ToString("ddMMyyyyHHmmss");
                // Transaction number is the ID number plus HHmmss, so "A123" at 09:30:00 gives
                // "A123093000"; repeats within one second collide as in GetAPI.
                string strserviceCallNo = DocUploadData.IDNo + DateTime.Now.ToString("HHmmss").Trim();
                // Same template as GetAPI; the image elements use the original field values,
                // escaped, not the trimmed copies above.
                string strXML = @"<?xml version='1.0' encoding='UTF-8'?>
                                    <ServiceRequest>
                                <PBCDetail>
		                            <CompanyCode>100</CompanyCode>
		                            <PBCUserName>PBCUSER</PBCUserName>
		                            <PBCPassword>YOUR_PBC_PASSWORD</PBCPassword>
		                            <PBCServiceCode>IDM</PBCServiceCode>
		                            <PBCServiceMethod>IdMissionValidateId</PBCServiceMethod>
		                            <PBCSource>PBC</PBCSource>
		                            <PBCurl/>
                                      <PBCTxnNo>" + strserviceCallNo + @"</PBCTxnNo>
                                      <ServiceCallNo>" + DateTiming + @"</ServiceCallNo>
                                      <ServiceDateTime>" + DateTiming + @"</ServiceDateTime>
		                            <EntityCode>0</EntityCode>
		                            <LogStatus>1</LogStatus>
		                            <PBCOtherDetail/>
	                      </PBCDetail>
                          <RemDetail>
                                      <RemAgentNo/>
                                      <RemFullName>"+ System.Security.SecurityElement.Escape(DocUploadData.Name)+ @"</RemFullName>
		                              <RemGender/>
		                              <RemAddress1/>
		                              <RemAddress2/>
		                              <RemState/>
		                              <RemCity/>
		                              <RemDistrict/>
		                              <RemZIPCODE/>
		                              <RemISO3Country>GBR</RemISO3Country>
                                      <RemMob>" + System.Security.SecurityElement.Escape(DocUploadData.MobNo) + @"</RemMob>
		                              <RemIDCode>" + System.Security.SecurityElement.Escape(DocUploadData.IDMCode) + @"</RemIDCode>
                                      <RemIDNumber>" + System.Security.SecurityElement.Escape(DocUploadData.IDNo) + @"</RemIDNumber>
		                              <RemDOB/>
		                              <RemEmail/>
                                      <RemIdImageFront>" + System.Security.SecurityElement.Escape(DocUploadData.base64FrontImage) + @"</RemIdImageFront>
                                      <RemIdImageBack>" + System.Security.SecurityElement.Escape(DocUploadData.base64BackImage) + @"</RemIdImageBack>
		                              <Selfie>" + System.Security.SecurityElement.Escape(DocUploadData.base64Selfee) + @"</Selfie>
                         </RemDetail>
                              <AdditionalData>
		                          <ManualReviewRequired>N</ManualReviewRequired>
		                          <BypassAgeValidation>N</BypassAgeValidation>
		                          <BypassColorValidation>N</BypassColorValidation>
		                          <DeDuplicationRequired>N</DeDuplicationRequired>
		                          <BypassNameMatching>Y</BypassNameMatching>
		                          <PostDataAPIRequired>N</PostDataAPIRequired>
		                          <SendInputImagesInPost>N</SendInputImagesInPost>
		                          <SendProcessedImagesInPost>N</SendProcessedImagesInPost>
		                          <NeedImmediateResponse>N</NeedImmediateResponse>
		                          <DeduplicationSynchronous>N</DeduplicationSynchronous>
		                          <CaptureSecondaryId>N</CaptureSecondaryId>
		                          <DetectLiveness>N</DetectLiveness>
		                          <VerifyDataWithHost>N</VerifyDataWithHost>
		                          <IdBackImageRequired>Y</IdBackImageRequired>
	                               </AdditionalData>
                             </ServiceRequest>";
                // Masks the password in the logged copy only, and labels the entry with the ID
                // number instead of a pre-registration ID.
                AppLog.TraceError("IDmissionResponse", "CustomerID ID renwal-" + DocUploadData.IDNo + "  Request : " + strXML.Replace("<PBCPassword>YOUR_PBC_PASSWORD</PBCPassword>", "<PBCPassword>****</PBCPassword>"));
                XmlDocument xmlDoc = GetXmlDocResponse(strXML);
                StringReader oStringReader = new StringReader(xmlDoc.InnerXml.ToString());
                DataSet dsret = new DataSet();

                // The reply is parsed the same way as in GetAPI, into ServiceResult and
                // ResultDetail tables.
                dsret.ReadXml(oStringReader);
                AppLog.TraceError("IDmissionResponse", "CustomerID ID renwal-" + DocUploadData.IDNo + "  Response : " + xmlDoc.InnerXml.ToString());
                if (dsret != null && dsret.Tables.Count > 0)
                {
                    if (dsret.Tables["ServiceResult"] != null)
                    {
                        StringWriter oStringWriters = new StringWriter();
                        dsret.Tables[0].WriteXml(oStringWriters, XmlWriteMode.WriteSchema);
                        string strXml = oStringWriters.ToString();
                        DataTable ServiceResult = dsret.Tables["ServiceResult"];
                        ResultFlag = ServiceResult.Rows[0]["Result_Flag"].ToString();
                        string ErrorCode = ServiceResult.Rows[0]["Error_Code"].ToString();
                        ErrorDiscription = ServiceResult.Rows[0]["Error_Description"].ToString();
                        if (dsret != null && dsret.Tables.Count > 0 && dsret.Tables.Contains("ResultDetail"))
                        {
                            DataTable ResultDetail = dsret.Tables["ResultDetail"];
                            if (ResultDetail != null && ResultDetail.Rows.Count > 0)
                            {
                                // Only ExtractedIdNumber is read here; any other extracted fields
                                // in the reply are ignored.
                                if (ResultDetail.Columns.Contains("ExtractedIdNumber"))
                                {
                                    RespIDno = ResultDetail.Rows[0]["ExtractedIdNumber"].ToString();
                                }
                                AppLog.TraceError("IDmissionResponse", "CustomerID ID renwal-" + DocUploadData.IDNo + "  Result_Flag RespIDno : " + RespIDno);
                            }

                        }
                    }
                    else
                    {
                        // No ServiceResult table means no verdict, so the caller sees an empty
                        // flag and takes its catch-all branch.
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
            catch (Exception Ex)
            {
                // Logged with the ID number and swallowed; outputs keep whatever was assigned
                // before the failure.
                AppLog.TraceError("IDmissionResponse", "CustomerID ID renwal-" + DocUploadData.IDNo + "  ********Error*********  : " + Ex.ToString());
            }
        }

    }
}
