/*
 * These are the pre-registration and KYC entry points of the mobile web service, with helpers that
 * turn an amount into words and a fee code into a period label. Each web method can log the
 * request when IsDeveloperLogRequired is "Y", hands the work to MobileAPI.WS_MobileAPI, and then
 * changes the result it gets back. PreRegistration sends the returned OTP by SMS. PreRegVerifyOTP
 * checks the ID number against an external XML service through GenerateStatusXml and
 * GetXmlDocResponse. DocUpload checks the uploaded document before it stores the images. Failures
 * come back as an ApiResponse built by GetApiResponse, except in the pass-through methods, which
 * rethrow.
 */
using PELMETIA.AppClasses;
using PELMETIA.MobileAPI;
using PELMETIA.MobMailLogs;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Services;
using System.Web.Services;
using System.Xml;

namespace PELMETIA
{
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        /// <summary>
        /// Spells out the amount in English words in groups of billions, millions, thousands and
        /// units, puts the cents after it as "AND nn/100", and puts the upper-cased currency in
        /// front. Worked example: n = 1234.5 with curr "usd" gives "USD One Thousand Two Hundred
        /// Thirty Four And 50/100 Only", with the extra inner spaces kept. Any exception returns an
        /// empty string.
        /// </summary>
        public string ToWords(double n, string curr)
        {
            try
            {
                // Holds the four three-digit groups, from billions (index 0) down to units (index
                // 3).
                string[] NoInWords = new string[5];
                string[] Num1To9 = new string[10] { "ZERO", "ONE", "TWO", "THREE", "FOUR", "FIVE", "SIX", "SEVEN", "EIGHT", "NINE" };
                string[] Num10To90 = new string[] { "TEN", "TWENTY", "THIRTY", "FOURTY", "FIFTY", "SIXTY", "SEVENTY", "EIGHTY", "NINETY" };
                string[] Num11To19 = new string[] { "ELEVEN", "TWELVE", "THIRTEEN", "FOURTEEN", "FIFTEEN", "SIXTEEN", "SEVENTEEN", "EIGHTEEN", "NINETEEN" };
                string strNo, strWords;
                // Collects the words for each group, in the same order as NoInWords.
                string[] NoTextArr = new string[5] { "", "", "", "", "" };

                // The fixed pattern pads the number to 12 integer digits, a point and 3 decimals.
                // For example 1234.5 becomes "000000001234.500", so every group sits at a known
                // offset.
                strNo = Convert.ToString(n.ToString("000000000000.000"));
                NoInWords[0] = strNo.Substring(0, 3);
                NoInWords[1] = strNo.Substring(3, 3);
                NoInWords[2] = strNo.Substring(6, 3);
                NoInWords[3] = strNo.Substring(9, 3);

                // Within a group, i = 0 is the hundreds digit, i = 1 is the tens digit and i = 2
                // is the units digit.
                for (int j = 0; j < 4; j++)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if ((i == 0) && (Convert.ToInt32(NoInWords[j].Substring(i, 1)) != 0))
                        {
                            NoTextArr[j] = NoTextArr[j] + " " + Num1To9[Convert.ToInt32(NoInWords[j].Substring(i, 1))] + " HUNDRED ";
                        }
                        else if ((i == 1) && (Convert.ToInt32(NoInWords[j].Substring(i, 1)) > 1))
                        {
                            // Tens digits 2 to 9 pick from Num10To90 at digit - 1. For example 3
                            // gives "THIRTY", and the units digit is then added on the next pass.
                            NoTextArr[j] = NoTextArr[j] + " " + Num10To90[Convert.ToInt32(NoInWords[j].Substring(i, 1)) - 1];
                        }
                        else if ((i == 1) && (Convert.ToInt32(NoInWords[j].Substring(i, 2)) == 10))
                        {
                            // A tens digit of 1 followed by 0 is exactly ten. This case must be
                            // tested before the teens case below, or "10" would look up Num11To19
                            // at index -1.
                            NoTextArr[j] = NoTextArr[j] + " " + Num10To90[0];
                        }
                        else if ((i == 1) && Convert.ToInt32(NoInWords[j].Substring(i, 1)) == 1)
                        {
                            // Teens are looked up by their units digit. For example "15" gives
                            // Num11To19[4], "FIFTEEN".
                            NoTextArr[j] = NoTextArr[j] + " " + Num11To19[Convert.ToInt32(NoInWords[j].Substring(i + 1, 1)) - 1];
                            // Setting i to 3 ends the loop for this group, so the units digit of a
                            // teen is not spoken again.
                            i = 3;
                        }
                        else if (((i == 2) && (Convert.ToInt32(NoInWords[j].Substring(i, 1)) != 0)) || ((i == 2) && (Convert.ToInt32(NoInWords[j].Substring(i, 1)) >= 0) && ((j == 0) && n < 1)))
                        {
                            // A units digit is spoken only when it is not zero. The one exception
                            // is the billions group of an amount below 1, where it gives "ZERO",
                            // so that 0.5 reads "ZERO AND 50/100 ONLY".
                            NoTextArr[j] = NoTextArr[j] + " " + Num1To9[Convert.ToInt32(NoInWords[j].Substring(i, 1))];
                        }
                    }
                }

                // Takes the first two of the three formatted decimals as cents. For "…1234.500"
                // that is "50", giving " AND 50/100 ". A zero cents value adds nothing.
                string strDirham = (Convert.ToInt32(strNo.Substring(strNo.Length - 3, 2)) != 0) ? " AND " + Convert.ToInt32(strNo.Substring(strNo.Length - 3, 2)).ToString() + "/100 " : "";

                // A scale word is added only when its group is not zero. For 1,000,005 the
                // thousands group "000" adds no "THOUSAND".
                strWords = NoTextArr[0] + ((Convert.ToInt32(NoInWords[0]) != 0) ? " BILLION " : "") + NoTextArr[1] + ((Convert.ToInt32(NoInWords[1]) != 0) ? " MILLION " : "") + NoTextArr[2] + ((Convert.ToInt32(NoInWords[2]) != 0) ? " THOUSAND " : "") + NoTextArr[3] + strDirham + " ONLY";
                // The words are lower-cased before title casing because ToTitleCase leaves words
                // in all capitals unchanged. The currency prefix stays in upper case.
                strWords = curr.ToUpper() + " " + System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(strWords.ToLower());
                return strWords;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns a fee structure code and value into a "Kind,Label" pair. For example ("1","3")
        /// gives "Month,March" and ("2","2") gives "Quarter,Quarter 2".
        /// </summary>
        public string GetSchoolDetails(string feeStructure, string feeValue)
        {
            string strfeeperiod = string.Empty;
            try
            {
                // Structure 1 is monthly, 2 is quarterly (only values 1 to 3), 3 is half-yearly, 4
                // is annual and 6 is a free period. Any other code or unknown value leaves the
                // result empty.
                if (feeStructure == "1")
                {
                    switch (feeValue)
                    {
                        case "1":
                            strfeeperiod = "Month,January"; break;
                        case "2":
                            strfeeperiod = "Month,February"; break;
                        case "3":
                            strfeeperiod = "Month,March"; break;
                        case "4":
                            strfeeperiod = "Month,April"; break;
                        case "5":
                            strfeeperiod = "Month,May"; break;
                        case "6":
                            strfeeperiod = "Month,June"; break;
                        case "7":
                            strfeeperiod = "Month,July"; break;
                        case "8":
                            strfeeperiod = "Month,August"; break;
                        case "9":
                            strfeeperiod = "Month,September"; break;
                        case "10":
                            strfeeperiod = "Month,October"; break;
                        case "11":
                            strfeeperiod = "Month,November"; break;
                        case "12":
                            strfeeperiod = "Month,December"; break;
                    }
                }
                else if (feeStructure == "2")
                {
                    switch (feeValue)
                    {
                        case "1":
                            strfeeperiod = "Quarter,Quarter 1"; break;
                        case "2":
                            strfeeperiod = "Quarter,Quarter 2"; break;
                        case "3":
                            strfeeperiod = "Quarter,Quarter 3"; break;
                    }
                }
                else if (feeStructure == "3")
                {
                    switch (feeValue)
                    {
                        case "1":
                            strfeeperiod = "Half Year,First Half"; break;
                        case "2":
                            strfeeperiod = "Half Year,Second Half"; break;
                    }
                }
                else if (feeStructure == "4")
                {
                    // For annual and period fees the value is copied into the label as it is, not
                    // looked up.
                    strfeeperiod = "Annual," + feeValue;
                }
                else if (feeStructure == "6")
                {
                    strfeeperiod = "Period," + feeValue;
                }
            }
            catch (Exception)
            {
                // Callers can get null here, which is different from the empty string returned for
                // an unknown combination.
                return null;
            }
            return strfeeperiod;
        }

        /// <summary>
        /// Starts pre-registration by delegating to WS_MobileAPI.PreRegistration. If the first
        /// CustomerMail entry of the result carries an OTP, the OTP is sent by SMS to the phone
        /// number from the request. Any exception replaces the ApiResponse with a status 2 failure
        /// and keeps the other response fields.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public FetchPreRegistrationResponse PreRegistration(FetchPreRegistrationRequest PreRegistrationData)
        {
            FetchPreRegistrationResponse response = new FetchPreRegistrationResponse();
            try
            {
                // The whole request, serialized as JSON, is written to the log only when the
                // setting is exactly "Y".
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + PreRegistrationData.DeviceId + "   Service : PreRegistration Request :" + JsonConvert.SerializeObject(PreRegistrationData));

                MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
                MobMailLog objM = new MobMailLog();
                // This response replaces the empty one created above, so fields set later are set
                // on the delegate's object.
                response = objMA.PreRegistration(PreRegistrationData);

                var OTP = string.Empty;
                var FullName = string.Empty;

                CustomerMail[] ObjMAIL = response.CustomerMail;
                // Only the first entry is used. A missing array, an empty array or a null OTP
                // skips the SMS without any error.
                if (ObjMAIL != null && ObjMAIL.Count() > 0 && ObjMAIL[0].OTP != null)
                {
                    OTP = ObjMAIL[0].OTP.ToString();
                    FullName = ObjMAIL[0].FULLNAME.ToString();
                    try
                    {
                        if (OTP != string.Empty)
                        {
                            // The phone comes from the request, not from the mail record. The
                            // fixed value 11 is passed to SendSMS as it stands, and the SMS result
                            // string is logged.
                            string strSMStoOTPUSER = objM.SendSMS(PreRegistrationData.Phone, OTP, FullName, null, 11);
                            AppLog.TraceService("SmsLog", strSMStoOTPUSER);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLog.TraceService("MObileAPIServiceErrorLog", "PreRegistration- Error" + ex.ToString());
                        // An SMS failure turns the whole response into a status 2 failure, even
                        // though registration itself has already succeeded.
                        response.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "PreRegistration- Error" + ex.ToString());
                response.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }
            // Runs a full collection on every call, success or failure.
            GC.Collect();
            return response;
        }

        /// <summary>
        /// Verifies the pre-registration OTP through the delegate. Only when that returns
        /// StatusCode 1 does it check the ID number and expiry with the external service and fill
        /// in the identity fields. Status 2 means a definite rejection, such as provider errors or
        /// age below 18. Status 3 means the record cannot be processed right now.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public PreRegistrationOTPResponse PreRegVerifyOTP(PreRegistrationOTPRequest PreRegVerify)
        {
            PreRegistrationOTPResponse response = new PreRegistrationOTPResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + PreRegVerify.DeviceId + "   Service : PreRegVerifyOTP Request :" + JsonConvert.SerializeObject(PreRegVerify));

                string strReqXML = string.Empty;
                string StrTransID = string.Empty;
                MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
                // The delegate's response also carries the nationality lookup XML that is read
                // further down, so this call must come first.
                response = objMA.PreRegVerifyOTP(PreRegVerify);

                // Any status other than 1 is returned as the delegate set it, without the ID
                // check.
                if (response.ApiResponse.StatusCode.ToString() == "1")
                {
                    #region DirectID Service Call
                    // StrTransID receives the same string as the return value, which is the full
                    // request XML.
                    strReqXML = GenerateStatusXml(PreRegVerify.IDNO, PreRegVerify.IDExpiry, out StrTransID);
                    // The "QCB" argument makes GetXmlDocResponse post to the PostURLPathQCB
                    // endpoint. On a connection failure it returns a ServiceResult with
                    // Result_Flag 5, which the branches below map to status 3.
                    var sr = new StringReader(GetXmlDocResponse(strReqXML, "QCB").InnerXml.ToString());
                    var ds = new DataSet();
                    ds.ReadXml(sr);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        // Result_Flag "1" means the ID matched. Table 1 then holds the person's
                        // details, and table 0 holds the result and error columns.
                        if (ds.Tables[0].Columns.Contains("Result_Flag") && ds.Tables[0].Rows[0]["Result_Flag"].ToString() == "1")
                        {
                            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                            {
                                string strGender = ds.Tables[1].Rows[0]["Gender"].ToString();

                                // The service sends the birth date as yyyy-MM-dd, and it is
                                // returned to the client as dd/MM/yyyy. A date in any other form
                                // throws and ends in the status 3 catch.
                                string strDateOfBirth = DateTime.ParseExact(ds.Tables[1].Rows[0]["DateOFBirth"].ToString(), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).ToString("dd/MM/yyyy");
                                // The service writes absent name parts as the literal text "NULL",
                                // and these become empty strings. Present values are upper-cased.
                                string strCustomerIDNO = ds.Tables[1].Rows[0]["IDNumber"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["IDNumber"].ToString().ToUpper();
                                string strFirstName = ds.Tables[1].Rows[0]["FirstName"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["FirstName"].ToString().ToUpper();
                                string strSecondName = ds.Tables[1].Rows[0]["SecondName"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["SecondName"].ToString().ToUpper();
                                string strThirdName = ds.Tables[1].Rows[0]["ThirdName"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["ThirdName"].ToString().ToUpper();
                                string strFourthName = ds.Tables[1].Rows[0]["FourthName"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["FourthName"].ToString().ToUpper();
                                string strFifthName = ds.Tables[1].Rows[0]["FifthName"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["FifthName"].ToString().ToUpper();
                                string CustomerAliasName = ds.Tables[1].Rows[0]["Status"].ToString() == "NULL" ? "" : ds.Tables[1].Rows[0]["Status"].ToString().ToUpper();
                                string strNationality = ds.Tables[1].Rows[0]["Nationality"].ToString();

                                // response.Nationality is an XML lookup table. Its NUMCODE column
                                // holds the numeric code the service returns, and CODE holds the
                                // value sent back to the client.
                                string nationalITY = response.Nationality;
                                DataSet lkpsDS_Nationality = new DataSet();
                                lkpsDS_Nationality.ReadXml(new StringReader(nationalITY));
                                DataTable dtNationality = lkpsDS_Nationality.Tables[0];
                                if ((dtNationality != null) && (dtNationality.Rows.Count > 0))
                                {
                                    // Single quotes are doubled so that the code cannot break the
                                    // DataTable.Select filter expression. If no row matches, the
                                    // numeric code is returned as it came.
                                    DataRow drNationality = dtNationality.Select("NUMCODE='" + strNationality.Replace("'", "''") + "'").FirstOrDefault<DataRow>();

                                    if (drNationality != null)
                                    {
                                        strNationality = drNationality["CODE"].ToString();
                                    }
                                }

                                response.Gender = strGender;
                                response.DOB = strDateOfBirth;
                                response.IDNO = strCustomerIDNO;
                                // The first name includes the second name, and the second name is
                                // also sent alone as the middle name. The third to fifth names are
                                // joined into the last name.
                                response.CustomerFirstName = strFirstName + " " + strSecondName.Trim();
                                response.CustomerMiddleName = strSecondName;
                                response.CustomerLastName = strThirdName + " " + strFourthName + " " + strFifthName.Trim();
                                response.NationalityValue = strNationality;
                                DateTime dobDate = DateTime.ParseExact(strDateOfBirth, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime now = DateTime.Now;
                                // The age check adds 18 years to the birth date and compares with
                                // local now. For example, someone born on this day 18 years ago
                                // passes, and someone born one day later fails. The identity
                                // fields stay filled even when this fails.
                                if (dobDate.AddYears(18) > now)
                                {
                                    response.ApiResponse = GetApiResponse(2, "FAILURE", "Registration process failed. Age requirement not met. You must be 18 years or older to register. Thank you for your understanding.");
                                }
                            }
                        }
                        else if (ds.Tables[0].Columns.Contains("Result_Flag") && ds.Tables[0].Rows[0]["Result_Flag"].ToString() == "2" && !ds.Tables[0].Rows[0]["Error_Message"].ToString().Contains("No matching ID was found") && !ds.Tables[0].Rows[0]["Error_Message"].ToString().Contains("No response from service agent(Exe)"))
                        {
                            // This branch is Result_Flag "2" with any message except the two "no
                            // match" and "no response" texts, and it returns the provider's
                            // message as status 2. Those two texts, or Result_Flag "5", go to the
                            // next branch instead and come back as status 3 with the provider's
                            // message. Any other flag gets a generic status 3.
                            string errorCode = ds.Tables[0].Rows[0]["Error_Code"].ToString();
                            string errorMessage = ds.Tables[0].Rows[0]["Error_Message"].ToString();
                            string errorDescription = ds.Tables[0].Rows[0]["Error_Description"].ToString();
                            response.ApiResponse = GetApiResponse(2, "FAILURE", errorMessage);
                        }
                        else if (ds.Tables[0].Columns.Contains("Result_Flag") && (ds.Tables[0].Rows[0]["Result_Flag"].ToString() == "5" || (ds.Tables[0].Columns.Contains("Error_Message") && (ds.Tables[0].Rows[0]["Error_Message"].ToString().Contains("No matching ID was found") || ds.Tables[0].Rows[0]["Error_Message"].ToString().Contains("No response from service agent(Exe)")))))
                            response.ApiResponse = GetApiResponse(3, "FAILURE", ds.Tables[0].Rows[0]["Error_Message"].ToString());

                        else
                            response.ApiResponse = GetApiResponse(3, "FAILURE", "Unable to process this record now. Please try after sometimes.");
                    }
                    else
                        response.ApiResponse = GetApiResponse(3, "FAILURE", "Unable to process this record now");
                    #endregion

                }
                GC.Collect();
            }
            catch (Exception e)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", "PreRegVerifyOTP- Error" + e.ToString());
                // Any exception in the check, including a missing column or row, is logged and
                // sent back as status 3.
                response.ApiResponse = GetApiResponse(3, "FAILURE", "Unable to process this record now");
            }
            return response;
        }

        /// <summary>
        /// Builds the ID check request for the external service. The ID number is XML-escaped, so
        /// characters such as '&amp;' or '&lt;' cannot break the document. The expiry is parsed
        /// with the current culture and written as yyyy-MM-dd.
        /// </summary>
        private string GenerateStatusXml(string idNo, string expDate, out string reqXml)
        {
            try
            {
                // The PBCDetail block is fixed text. Only RemIDNumber and RemIDExpDate change with
                // the input.
                reqXml = @"<ServiceRequest>
	                        <PBCDetail>
		                        <CompanyCode>100</CompanyCode>
		                        <PBCUserName>PBCUSER</PBCUserName>
		                        <PBCPassword>PBC_PASSWORD_PLACEHOLDER</PBCPassword>
		                        <PBCServiceCode>QCB</PBCServiceCode>
		                        <PBCServiceMethod>IDcheck</PBCServiceMethod>
		                        <PBCSource/>
		                        <PBCurl>QCP</PBCurl>
		                        <PBCTxnNo/>
		                        <ServiceCallNo>1229901</ServiceCallNo>
		                        <ServiceDateTime>03062019083218</ServiceDateTime>
		                        <EntityCode>0</EntityCode>
		                        <LogStatus>N</LogStatus>
		                        <PBCOtherDetail/>
	                        </PBCDetail>
	                        <IDcheck>		
		                        <RemIDNumber>" + System.Security.SecurityElement.Escape(idNo) + @"</RemIDNumber>
                                <RemIDExpDate>" + Convert.ToDateTime(expDate).ToString("yyyy-MM-dd") + @"</RemIDExpDate >
                                </IDcheck>
                        </ServiceRequest>";
            }
            catch (Exception)
            {
                // An expiry that cannot be parsed ends up here, and both the out value and the
                // return value become empty strings.
                reqXml = string.Empty;
            }
            return reqXml;
        }

        /// <summary>
        /// Posts an XML string to a configured endpoint and returns the parsed reply. The value
        /// "API" uses PostURLPath, and any other value uses PostURLPathQCB. Errors inside the try
        /// come back as a synthesized ServiceResult with Result_Flag 5 and code AP001, so callers
        /// get a document they can read. A missing or empty URL setting makes WebRequest.Create
        /// throw before the try, and that exception reaches the caller.
        /// </summary>
        public XmlDocument GetXmlDocResponse(string postData, string sourceURL = "API")
        {
            string strRespXml = string.Empty;
            string Uri = string.Empty;
            HttpWebRequest webReq;
            XmlDocument objResponseXml = new XmlDocument();
            if (sourceURL.Equals("API"))
            {
                if ((ConfigurationManager.AppSettings["PostURLPath"] != null) && (ConfigurationManager.AppSettings["PostURLPath"] + "").ToString() != string.Empty)
                {
                    Uri = ConfigurationManager.AppSettings["PostURLPath"];
                }
            }
            else
            {
                if ((ConfigurationManager.AppSettings["PostURLPathQCB"] != null) && (ConfigurationManager.AppSettings["PostURLPathQCB"] + "").ToString() != string.Empty)
                {
                    Uri = ConfigurationManager.AppSettings["PostURLPathQCB"];
                }
            }

            // These ServicePointManager settings are static, so they apply to every outgoing
            // request in the process, not only to this one.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            ServicePointManager.DefaultConnectionLimit = 200;
            ServicePointManager.MaxServicePointIdleTime = 2000;
            ServicePointManager.MaxServicePoints = 1000;
            ServicePointManager.SetTcpKeepAlive(false, 0, 0);
            webReq = (HttpWebRequest)WebRequest.Create(Uri);
            webReq.KeepAlive = false;
            // A Timeout of -1 means the request never times out. The lease and idle limits below
            // close the connection after 5 seconds.
            webReq.Timeout = -1;
            webReq.ServicePoint.ConnectionLeaseTimeout = 5000;
            webReq.ServicePoint.MaxIdleTime = 5000;
            webReq.Proxy = null;
            // The request uses HTTP/1.0 with no keep-alive and no proxy, so each call opens a new
            // connection.
            webReq.ProtocolVersion = HttpVersion.Version10;
            webReq.AllowWriteStreamBuffering = false;

            try
            {
                webReq.Method = "POST";
                webReq.ContentType = "application/xml";
                // Write buffering is switched off, so ContentLength must be set before the body is
                // written, and it must match the bytes sent exactly.
                webReq.ContentLength = Encoding.UTF8.GetByteCount(postData);
                // The encoder writes no byte order mark, so the bytes written match the UTF-8 byte
                // count above. A mark would add three bytes beyond ContentLength.
                StreamWriter sout = new StreamWriter(webReq.GetRequestStream(), new UTF8Encoding(false));
                sout.Write(postData);
                sout.Close();
                sout.Dispose();
                Stream strDone = webReq.GetResponse().GetResponseStream();
                StreamReader stdres = new StreamReader(strDone);

                string strResult = stdres.ReadToEnd();
                stdres.Close();
                stdres.Dispose();

                strDone.Flush();
                strDone.Close();
                strDone.Dispose();
                // A reply that is not well-formed XML throws here and is turned into the flag 5
                // result by the general catch.
                objResponseXml.LoadXml(strResult);
            }
            catch (WebException WExp)
            {
                // Both branches build the same flag 5 result. The WebException message is kept as
                // Error_Description.
                if (WExp.Status == WebExceptionStatus.SecureChannelFailure || WExp.Status == WebExceptionStatus.KeepAliveFailure || WExp.Status == WebExceptionStatus.Timeout || WExp.Status == WebExceptionStatus.ProxyNameResolutionFailure || WExp.Status == WebExceptionStatus.UnknownError || WExp.Status == WebExceptionStatus.CacheEntryNotFound || WExp.Status == WebExceptionStatus.RequestProhibitedByCachePolicy || WExp.Status == WebExceptionStatus.RequestProhibitedByProxy || WExp.Status == WebExceptionStatus.NameResolutionFailure || WExp.Status == WebExceptionStatus.ConnectFailure || WExp.Status == WebExceptionStatus.SendFailure)
                {
                    strRespXml = GetRespXml("5", "AP001", "Connection to correspondent Bank Failed.", WExp.Message.ToString());
                }
                else
                    strRespXml = GetRespXml("5", "AP001", "Connection to correspondent Bank Failed.", WExp.Message.ToString());

                objResponseXml.LoadXml(strRespXml);
            }
            catch (Exception Exp)
            {
                strRespXml = GetRespXml("5", "AP001", "Connection to correspondent Bank Failed.", Exp.Message.ToString());

                objResponseXml.LoadXml(strRespXml);
            }
            finally
            {
                // Runs after success and after failure, and it stops any connection still open for
                // this request.
                webReq.Abort();
                webReq = null;
                GC.Collect();
            }
            return objResponseXml;
        }

        /// <summary>
        /// Builds the ServiceResult XML used for local failures. Its elements match the
        /// Result_Flag, Error_Code, Error_Message and Error_Description columns that
        /// PreRegVerifyOTP reads. The values are inserted without escaping.
        /// </summary>
        private static string GetRespXml(string sFlag, string sErrCode, string sErrMsg, string sErrDesc)
        {
            string sXml = string.Empty;
            sXml =
            @"<ServiceResult>                                
                        <Result_Flag>" + sFlag + @"</Result_Flag>
                        <Error_Code>" + sErrCode + @"</Error_Code>
                        <Error_Message>" + sErrMsg + @"</Error_Message>
                        <Error_Description>" + sErrDesc + @"</Error_Description>  
                     </ServiceResult>";
            return sXml;
        }

        /// <summary>
        /// Every failure path in this class builds its status object here. The message text and
        /// details come from the caller.
        /// </summary>
        internal ApiResponseData GetApiResponse(int statusCode, string message, string details)
        {
            var apiResponse = new ApiResponseData
            {
                StatusCode = statusCode,
                Message = message,
                Details = details

            };
            DateTime currentDateTimeUtc = DateTime.UtcNow;
            currentDateTimeUtc = currentDateTimeUtc.ToLocalTime();
            // The timestamp is server local time, such as "… 14:05:09 GMT+03:00", where zzz gives
            // the UTC offset with its sign.
            apiResponse.TimeStamp = currentDateTimeUtc.ToString("yyyy-MM-dd HH:mm:ss \"GMT\"zzz");
            return apiResponse;
        }

        /// <summary>
        /// Passes the request to WS_MobileAPI after optional request logging. Unlike
        /// PreRegistration, exceptions are rethrown to the web service layer and not turned into an
        /// ApiResponse.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public NewCustomerRegResponse NewCustomerRegistration(NewCustomerRegRequest CustomerRegistration)
        {
            MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
            NewCustomerRegResponse response = new NewCustomerRegResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + CustomerRegistration.DeviceId + "   Service : NewCustomerRegistration Request :" + JsonConvert.SerializeObject(CustomerRegistration));

                response = objMA.NewCustomerRegistration(CustomerRegistration);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Works the same way as NewCustomerRegistration: optional logging, a call to
        /// WS_MobileAPI.VideoUpload, and exceptions rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public VideoUploadResponse VideoUpload(VideoUploadRequest VideoUploadData)
        {
            MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
            VideoUploadResponse response = new VideoUploadResponse();

            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + VideoUploadData.DeviceId + "   Service : VideoUpload Request :" + JsonConvert.SerializeObject(VideoUploadData));

                response = objMA.VideoUpload(VideoUploadData);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Works the same way as NewCustomerRegistration, but for ImageUpload.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public ImageUploadResponse ImageUpload(ImageUploadRequest ImageUploadData)
        {
            MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
            ImageUploadResponse response = new ImageUploadResponse();

            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + ImageUploadData.DeviceId + "   Service : ImageUpload Request :" + JsonConvert.SerializeObject(ImageUploadData));

                response = objMA.ImageUpload(ImageUploadData);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Checks an uploaded ID document with GetAPI before storing anything. Only Result_Flag
        /// "1", with a matching ID number, calls the delegate's DocUpload, copies the extracted
        /// details into the response and saves the non-empty front, back and selfie images. The
        /// outcome is recorded with KYCIDMISSIONLOG on every path that reaches the end of the try.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public DocUploadResponse DocUpload(DocUploadRequest DocUploadData)
        {
            MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
            DocUploadResponse response = new DocUploadResponse();

            try
            {
                string RespIDno = string.Empty;
                string _result, _ResulteFlag;
                string FirstName = string.Empty;
                string MiddleName = string.Empty;
                string LastName = string.Empty;
                string Dateofbirth = string.Empty;
                string ExpiryDate = string.Empty;
                string Passportno = string.Empty;
                string Profession = string.Empty;



                // GetAPI fills the result text, the flag, the ID number read from the document and
                // the extracted personal details through its out parameters.
                this.GetAPI(DocUploadData, out _result, out _ResulteFlag, out RespIDno, out FirstName, out MiddleName, out LastName, out Dateofbirth, out ExpiryDate, out Passportno, out Profession);

                if (_ResulteFlag == "1")
                {
                    // The match is a case-insensitive substring check on trimmed values. For
                    // example, an entered "12345" matches a document ID of "ID12345". An empty
                    // entered ID always goes to the mismatch branch.
                    if (DocUploadData.IDNo.Trim() != string.Empty && RespIDno.ToUpper().Trim().Contains(DocUploadData.IDNo.ToUpper().Trim()))
                    {
                        AppClasses.AppLog.TraceError("IDmissionResponse", "CustomerID" + DocUploadData.customerPreRegID + "Success:" + _result);

                        // The delegate's response replaces the local one, and the extracted fields
                        // are then copied onto it.
                        response = objMA.DocUpload(DocUploadData);
                        response.Firstname = FirstName;
                        response.MiddleName = MiddleName;
                        response.LastName = LastName;
                        response.Dateofbirth = Dateofbirth;
                        response.ExpiryDate = ExpiryDate;
                        response.Passportno = Passportno;
                        response.Profession = Profession;

                        string FrontImageBase64 = string.Empty, BackImageBase64 = string.Empty, SelfeeImageBase64 = string.Empty;
                        // A null image field throws here, after the delegate call, and the request
                        // ends in the status 2 catch below.
                        FrontImageBase64 = DocUploadData.idFrontBase64.ToString().Trim();
                        BackImageBase64 = DocUploadData.idBackBase64.ToString().Trim();
                        SelfeeImageBase64 = DocUploadData.idSelfieBase64.ToString().Trim();
                        if (FrontImageBase64 != string.Empty)
                        {
                            SaveImageFront(FrontImageBase64, DocUploadData.customerPreRegID);

                        }
                        if (BackImageBase64 != string.Empty)
                        {
                            SaveImageBack(BackImageBase64, DocUploadData.customerPreRegID);
                        }
                        if (SelfeeImageBase64 != string.Empty)
                        {
                            SaveSelfee(SelfeeImageBase64, DocUploadData.customerPreRegID);
                        }
                    }
                    else
                    {
                        response.ApiResponse = GetApiResponse(4, "Failed", "Entered ID Number is not matching with Uploaded ID document.");
                        AppClasses.AppLog.TraceError("IDmissionResponse", "ReulstFlag 4 CustomerID" + DocUploadData.customerPreRegID + "Failed:Entered ID Number is not matching with Uploaded ID document.");
                    }
                }
                else if (_ResulteFlag == "2")
                {
                    AppClasses.AppLog.TraceError("IDmissionResponse", "CustomerID" + DocUploadData.customerPreRegID + " ReulstFlag 2 Failed:" + _result);
                    // Flag 2 sends the GetAPI result text back to the client as status 2.
                    response.ApiResponse = GetApiResponse(2, "Failed", _result);
                }
                else if (_ResulteFlag == "3")
                {
                    AppClasses.AppLog.TraceError("IDmissionResponse", "CustomerID" + DocUploadData.customerPreRegID + " ReulstFlag 4 Failed:" + _result);
                    // Flag 3 is returned as status 4 with a fixed message, the same status used
                    // for an ID mismatch.
                    response.ApiResponse = GetApiResponse(4, "Failed", "Entered CPR is not matching with Uploaded CPR");
                }
                else
                {
                    AppClasses.AppLog.TraceError("IDmissionResponse", "CustomerID" + DocUploadData.customerPreRegID + "ReulstFlag not in () Failed:" + _result);
                    response.ApiResponse = GetApiResponse(3, "Failed", _result);
                }
                // The log records the raw GetAPI result and runs after every flag branch. It is
                // skipped only when an exception jumps to the catch.
                objMA.KYCIDMISSIONLOG(DocUploadData.IDNo, DocUploadData.MobileNo, _result, 1, DocUploadData.Name);
                GC.Collect();
            }
            catch (Exception e)
            {
                AppClasses.AppLog.TraceService("MObileAPIServiceErrorLog", "CustomerID" + DocUploadData.customerPreRegID + " DocUpload- Error" + e.ToString());
                // Any exception, including a null IDNo or null image data, is logged with the
                // pre-registration ID and returned as a status 2 failure.
                response.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }

            return response;
        }

        /// <summary>
        /// Works the same way as NewCustomerRegistration: optional logging, a call to
        /// WS_MobileAPI.KycApprove, and exceptions rethrown.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public KycApproveResponse KycApprove(KycApproveRequest KycApproveData)
        {
            MobileAPI.WS_MobileAPI objMA = new MobileAPI.WS_MobileAPI();
            KycApproveResponse response = new KycApproveResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                    AppClasses.AppLog.TraceService("MobileRequestLog", "DeviceID :" + KycApproveData.DeviceId + "   Service : KycApprove Request :" + JsonConvert.SerializeObject(KycApproveData));

                response = objMA.KycApprove(KycApproveData);
                GC.Collect();
            }
            catch (Exception)
            {
                throw;
            }
            return response;
        }

    }
}
