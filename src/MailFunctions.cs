/*
 * Builds notification e-mails from template files and sends them, along with SMS texts, on worker
 * threads so callers never wait for delivery. ReadFileFromPath maps a template key to a .tmpl file
 * under EmailTemplates in the application base directory, and the PrepareMailBody methods
 * HTML-encode caller values into its numbered {n} placeholders. The filled text is parsed as XML
 * into a DataSet, whose first table's first row supplies the subject and Message columns of an
 * OnlineMail that OnlineMailFactory.SendEmail delivers. Each public Send method starts its worker
 * through delegate BeginInvoke and returns at once, and a matching callback calls EndInvoke and
 * logs any exception the worker threw.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Runtime.Serialization.Json;
using System.Net;
using System.Security.Cryptography;
using System.Web;
using System.Web.Services;
using System.IO;

using System.Runtime.Serialization.Formatters;

using PELMETIA.AppClasses;
using System.Net.Mail;
using Newtonsoft.Json;


namespace PELMETIA
{
    /// <summary>
    /// Holds no fields, so instances share no state and each send builds its own message, DataSet
    /// and factory.
    /// </summary>
    public class MailFunctions
    {
        /// <summary>
        /// Company code as int and transaction reference as long, with no validation on either.
        /// </summary>
        public class FetchResendOTPTxnRequest
        {
            public int CompanyCode { get; set; }
            public long txnRefNo { get; set; }
        }
        /// <summary>
        /// Every value except RedeemAmt is a string, so any numeric parsing of CustomerID,
        /// CompanyCode or RMFCAmount is left to whoever reads it.
        /// </summary>
        public class AddTransactionRequest
        {

            public string CustomerID { get; set; }

            public string CompanyCode { get; set; }
            
            public string RMFCAmount { get; set; }
            public string REMITTERID { get; set; }
            public string POT { get; set; }
            public string SrcIncome { get; set; }
            public decimal RedeemAmt { get; set; }
        }

        /// <summary>
        /// Flat customer record; any DateTime property left unset holds DateTime.MinValue, and
        /// unset int codes hold 0.
        /// </summary>
        public class Customer
        {
            public int cCode { get; set; }
            public string refNo { get; set; }
            public string srName { get; set; }
            public string year { get; set; }
            public string entity { get; set; }
            public int startNo { get; set; }
            public int code { get; set; }
            public DateTime remDate { get; set; }
            public DateTime renewDate { get; set; }
            public int category { get; set; }
            public int type { get; set; }
            public string nationality { get; set; }
            public int idType { get; set; }
            public string idNo { get; set; }
            public string cardNo { get; set; }
            public string cntIssue { get; set; }
            public string issueAthy { get; set; }
            public DateTime issDate { get; set; }
            public DateTime expDate { get; set; }
            public int cpIdTk { get; set; }
            public string gender { get; set; }
            public string prefix { get; set; }
            public string fName { get; set; }
            public string mName { get; set; }
            public string lName { get; set; }
            public string famName { get; set; }
            public string ArName { get; set; }
            public DateTime DOB { get; set; }
            public string POB { get; set; }
            public string COB { get; set; }
            public int language { get; set; }
            public string email { get; set; }
            public string prof { get; set; }
            public string emplyr { get; set; }
            public string emplrAdd { get; set; }
            public string empPhno { get; set; }
            public int somi { get; set; }
            public decimal income { get; set; }
            public int soai { get; set; }
            public decimal aIncome { get; set; }
            public int POT { get; set; }
            public decimal expreMno { get; set; }
            public decimal expremAmt { get; set; }
            public string locHno { get; set; }
            public string homHno { get; set; }
            public string lstrName { get; set; }
            public string homStrName { get; set; }
            public string homCity { get; set; }
            public string lCity { get; set; }
            public string homZip { get; set; }
            public string lZip { get; set; }
            public string homCntry { get; set; }
            public string lCntry { get; set; }
            public string homPhne { get; set; }
            public string lphne { get; set; }
            public string homMobile { get; set; }
            public string lMobile { get; set; }
            public int tranSMS { get; set; }
            public int prmSMS { get; set; }
            public string lastTxnNo { get; set; }
            public DateTime lastTxnDate { get; set; }
            public int susStatus { get; set; }
            public string remark { get; set; }
            public int userId { get; set; }
            public int status { get; set; }
            public int state { get; set; }
            public int Flag { get; set; }
            public string Operation { get; set; }
            public string photoPath { get; set; }
            public string idPath { get; set; }
        }

        /// <summary>
        /// Bank and branch are int codes, while country, currency, routing and ID details are
        /// strings; signature, serviceName and dateStamp travel alongside the beneficiary fields.
        /// </summary>
        public class AddBeneficiaryRequest
        {
            public string signature { get; set; }
            public string serviceName { get; set; }
            public string dateStamp { get; set; }

            public int CompanyCode { get; set; }

            public int CustomerID { get; set; }

            public string DeviceId { get; set; }

            public string destinationCountry { get; set; }

            public long product { get; set; }

            public string BeneCurrency { get; set; }

            public int BeneDeliveryType { get; set; }

            public string BenePOT { get; set; }
            public string BeneMobileNo { get; set; }

            public string BeneAddress { get; set; }

            public int BeneBeneficiaryBank { get; set; }

            public int BeneBeneficiaryBranch { get; set; }

            public string ben_State { get; set; }


            public string ben_Status { get; set; }

            public string BeneAccountName { get; set; }
            public string BeneSwiftcode { get; set; }
            public string BeneAcIBANNo { get; set; }
            public int BeneIDType { get; set; }
            public string BeneIDNo { get; set; }

            public string BeneTitle { get; set; }
            public string BeneFirstName { get; set; }
            public string BeneMiddleName { get; set; }
            public string BeneLastName { get; set; }
            public string BeneFamilyName { get; set; }
            public string BeneNickName { get; set; }
            public string BenePostBox { get; set; }
            public string mobileCode { get; set; }
            public int BeneID { get; set; }
            public string BeneEmail { get; set; }
            public string BeneCity { get; set; }
            public string BeneStreet { get; set; }
            public string BeneState { get; set; }
            public string BeneRoutingType { get; set; }
            public string BeneRoutingCode { get; set; }
            public string Operation { get; set; }
        }

        /// <summary>
        /// source and subBy are int codes, while useOnlineApp and useMobileApp are strings rather
        /// than booleans.
        /// </summary>
        public class OnlineUser
        {
            public int custID { get; set; }
            public string fName { get; set; }
            public string lName { get; set; }
            public int lang { get; set; }
            public int cCode { get; set; }
            public string nationality { get; set; }
            public int idType { get; set; }
            public string idNo { get; set; }
            public string mobile { get; set; }
            public string email { get; set; }
            public int source { get; set; }
            public int subBy { get; set; }
            public string operation { get; set; }
            public string useOnlineApp { get; set; }
            public string useMobileApp { get; set; }
        }

        public class AddContactUsRequest
        {
            public int companyCode { get; set; }

            public string deviceId { get; set; }

            public string name { get; set; }

            public string mobile { get; set; }

            public string email { get; set; }

            public int reasonType { get; set; }

            public string description { get; set; }
        }
        /// <summary>
        /// Every field is a string, including the request and response values and the status.
        /// </summary>
        public class MLog
        {
            public string tableName { get; set; }
            public string serviceName { get; set; }
            public string reqValue { get; set; }
            public string resValue { get; set; }
            public string deviceID { get; set; }
            public string userID { get; set; }
            public string serviceStatus { get; set; }
            public string reqFrom { get; set; }
            public string brAgent { get; set; }
        }

        /// <summary>
        /// Picks the template by exact, case-sensitive key and returns the whole file text. Any key
        /// not listed, including null, falls through to AddRemitance.tmpl rather than failing.
        /// File.ReadAllText throws if the chosen file is missing, and that exception goes to
        /// whoever called, which for the senders means the async callback.
        /// </summary>
        public string ReadFileFromPath(string templateType)
        {
            string templatePath = string.Empty;

            if (templateType == "CustomerOTP")
            {
                // The key and the file name differ here: CustomerOTP reads CustomerRegOTP.tmpl,
                // while CustomerRegOTPFirst below has its own file.
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CustomerRegOTP.tmpl";
            }
            else if (templateType == "Customer")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/OnlineRegistration.tmpl";

            }
            else if (templateType == "ForgetPwdOTP")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ForgetPwdOTP.tmpl";

            }
            else if (templateType == "ContactUs")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ContactUs.tmpl";
            }
            else if (templateType == "CustomerRegOTPFirst")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CustomerRegOTPFirst.tmpl";
            }
            else if (templateType == "TransactionDetails")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/TransactionDetails.tmpl";
            }
            else if (templateType == "TransactionDetailsSchool")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/TransactionDetailsSchool.tmpl";
            }
            else if (templateType == "OTPResend")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/OTPResend.tmpl";

            }
            else if (templateType == "OnlineForgetPwd")
            {
                // OnlineForgetPwd reads ForgetPassword.tmpl, which is a separate template from
                // ForgetPwdOTP.tmpl above.
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ForgetPassword.tmpl";

            }
            else if (templateType == "Representative")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/Representative.tmpl";
            }
            else if (templateType == "CoreDuplicate")
            {
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CoreDuplicate.tmpl";
            }
            else
            {
                // Default for every other key, so a misspelt key silently produces the remittance
                // template.
                templatePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/AddRemitance.tmpl";
            }
            return System.IO.File.ReadAllText(templatePath);
        }
        /// <summary>
        /// Fills {0} with Name and {1} with Message only for the OnlineForgetPwd type. Any other
        /// Type, including the default null, returns an empty string without reading a file.
        /// </summary>
        public string PrepareMailBodyWithEmail(string Name, string Message, string toEmail, string Type = null)
        {
            if (Type == "OnlineForgetPwd")
            {
                return ReadFileFromPath(Type).Replace("{0}", WebUtility.HtmlEncode(Name)).Replace("{1}", WebUtility.HtmlEncode(Message));
            }
            return string.Empty;
        }
        /// <summary>
        /// Fills {0} with the name and {1} with the OTP. The values are HTML-encoded, and because
        /// the result is later parsed as XML this also keeps it well-formed: a name "A&amp;B" goes
        /// in as "A&amp;amp;B" and ReadXml turns it back into "A&amp;B". A null value encodes to
        /// null, and Replace with null removes the placeholder entirely.
        /// </summary>
        public string PrepareMailBodyWith(string Name, String otp, string fromMethod, string beneName)
        {
            AppLog.TraceError("ForgotPasswordChange", "preparing mail body");
            string contents = ReadFileFromPath(fromMethod);

            contents = contents.Replace("{0}", WebUtility.HtmlEncode(Name));
            contents = contents.Replace("{1}", WebUtility.HtmlEncode(otp));

            // The ForgetPwdOTP and ContactUs templates take only two values, so their {2} is left
            // untouched. A null fromMethod reads the default template and then throws on this
            // Equals call.
            if (!fromMethod.Equals("ForgetPwdOTP") && !fromMethod.Equals("ContactUs"))
            {
                contents = contents.Replace("{2}", WebUtility.HtmlEncode(beneName));
            }
            return contents;
        }


        /// <summary>
        /// Placeholders follow name, e-mail, phone, ID number ({0}–{3}), which is not the parameter
        /// order, since fromMethod sits third among the parameters.
        /// </summary>
        public string PrepareMailBodyWithRep(string Name, string Email, string fromMethod, string Phone, string IdNo)
        {
            AppLog.TraceError("ForgotPasswordChange", "preparing mail body");
            string contents = ReadFileFromPath(fromMethod);

            return contents.Replace("{0}", WebUtility.HtmlEncode(Name)).Replace("{1}", WebUtility.HtmlEncode(Email)).Replace("{2}", WebUtility.HtmlEncode(Phone)).Replace("{3}", WebUtility.HtmlEncode(IdNo));

        }

        /// <summary>
        /// Signature matches SendNotificationOnlineInSeperateThread so that BeginInvoke can run it
        /// on a thread-pool thread.
        /// </summary>
        private delegate void AsyncMethodCaller(string toEmail, string Name, String otp, string fromMethod, string beneName);
        /// <summary>
        /// Completion handler for SendMail. The state passed to BeginInvoke is null, so the
        /// delegate is recovered from the AsyncResult. EndInvoke rethrows whatever the worker
        /// threw, such as a missing template or malformed XML, so those failures are logged here
        /// rather than lost.
        /// </summary>
        private void AsyncCallback(IAsyncResult ar)
        {
            try
            {
                AppLog.TraceError("ForgotPasswordChange", "Async call back");
                AsyncMethodCaller del = (AsyncMethodCaller)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                del.EndInvoke(ar);
                AppLog.TraceError("ForgotPasswordChange", "Async call back");


            }
            catch (Exception we)
            {
                AppLog.TraceError("ForgotPasswordChange", we.ToString());
            }
        }
        /// <summary>
        /// Runs on the worker thread. The filled template must be XML whose first table's first row
        /// has subject and Message columns; otherwise ReadXml or the row indexing throws and the
        /// error surfaces in AsyncCallback.
        /// </summary>
        private void SendNotificationOnlineInSeperateThread(string toEmail, string Name, String otp, string fromMethod, string beneName)
        {
            string mailBodyWithDatasource = string.Empty;

            mailBodyWithDatasource = PrepareMailBodyWith(Name, otp, fromMethod, beneName);
            AppLog.TraceError("ForgotPasswordChange", "Sending notification in separate thread");

            //putting the mail body with dataset in the string for email purpose..

            System.IO.StringReader oStringReader = new System.IO.StringReader(mailBodyWithDatasource);
            DataSet xmlDs = new DataSet();
            // ReadXml infers the table and column names from the element names, so the template's
            // element names decide what the indexing below can find.
            xmlDs.ReadXml(oStringReader);
            OnlineMail objEmail = new OnlineMail();
            OnlineMailFactory objEmaliFactory = new OnlineMailFactory();
            // MailAddress throws for a null, empty or malformed toEmail, which ends the send
            // before any SMTP work.
            objEmail.To.Add(new System.Net.Mail.MailAddress(toEmail, Name));

            objEmail.Subject = xmlDs.Tables[0].Rows[0]["subject"].ToString();
            objEmail.Body = xmlDs.Tables[0].Rows[0]["Message"].ToString();
            objEmail.Priority = MailPriority.Normal;
            // The bool from SendEmail is not checked, because SMTP failures are caught and logged
            // inside SendEmail and never reach the callback.
            objEmaliFactory.SendEmail(objEmail);
            AppLog.TraceError("ForgotPasswordChange", "Sending notification in separate thread finished");

        }
        /// <summary>
        /// Same flow as the plain sender, but it uses the four-value representative template and
        /// may add a configured blind copy.
        /// </summary>
        private void SendNotificationOnlineInSeperateThreadRepresentative(string toEmail, string Name, String email, string fromMethod, string phone, string idNo)
        {
            string mailBodyWithDatasource = string.Empty;
            string bccMail = string.Empty;
            mailBodyWithDatasource = PrepareMailBodyWithRep(Name, email, fromMethod, phone, idNo);


            try
            {
                // A missing BccMailAddress key makes ToString throw on null. The empty catch
                // leaves bccMail empty, so the mail then goes out with no blind copy.
                bccMail = ConfigurationManager.AppSettings["BccMailAddress"].ToString();


            }
            catch (Exception)
            {
            }

            AppLog.TraceError("ForgotPasswordChange", "Sending notification in separate thread");

            System.IO.StringReader oStringReader = new System.IO.StringReader(mailBodyWithDatasource);
            DataSet xmlDs = new DataSet();
            xmlDs.ReadXml(oStringReader);
            OnlineMail objEmail = new OnlineMail();
            OnlineMailFactory objEmaliFactory = new OnlineMailFactory();
            objEmail.To.Add(new System.Net.Mail.MailAddress(toEmail, Name));

            // The whole setting becomes one MailAddress; unlike the duplicate-registration sender
            // it is not split on commas.
            if (bccMail != String.Empty)
            {
                objEmail.BCC.Add(new System.Net.Mail.MailAddress(bccMail));
            }


            objEmail.Subject = xmlDs.Tables[0].Rows[0]["subject"].ToString();
            objEmail.Body = xmlDs.Tables[0].Rows[0]["Message"].ToString();
            objEmail.Priority = MailPriority.Normal;
            objEmaliFactory.SendEmail(objEmail);
            AppLog.TraceError("ForgotPasswordChange", "Sending notification in separate thread finished");

        }
        /// <summary>
        /// Returns true as soon as the worker is queued, before any template is read or mail sent,
        /// so true only means the work started; delivery problems show up only in the log.
        /// </summary>
        public bool SendMail(string toEmail, string Name, String otp, string fromMethod, string beneName)
        {
            AppLog.TraceError("ForgotPasswordChange", "Sending mail");
            AsyncMethodCaller caller = new AsyncMethodCaller(SendNotificationOnlineInSeperateThread);
            AsyncCallback callbackhandler = new AsyncCallback(AsyncCallback);
            caller.BeginInvoke(toEmail, Name, otp, fromMethod, beneName, callbackhandler, null);
            AppLog.TraceError("ForgotPasswordChange", "Sending finished");

            return true;

        }
        /// <summary>
        /// Six-string signature matching the representative sender, so it can be started with
        /// BeginInvoke.
        /// </summary>
        private delegate void AsyncMethodCallerOnline(string toEmail, string Name, String email, string fromMethod, string phone, string idNo);
        /// <summary>
        /// Completion handler for SendRepMail, where EndInvoke rethrows and logs any exception from
        /// the representative sender.
        /// </summary>
        private void AsyncCallbackOnline(IAsyncResult ar)
        {
            try
            {
                AppLog.TraceError("ForgotPasswordChange", "Async call back");
                AsyncMethodCallerOnline del = (AsyncMethodCallerOnline)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                del.EndInvoke(ar);
                AppLog.TraceError("ForgotPasswordChange", "Async call back");


            }
            catch (Exception we)
            {
                AppLog.TraceError("ForgotPasswordChange", we.ToString());
            }
        }

        /// <summary>
        /// Fire-and-forget like SendMail: it returns true right after queuing, and template, XML or
        /// address errors show up only through AsyncCallbackOnline's log.
        /// </summary>
        public bool SendRepMail(string toEmail, string Name, String Email, string fromMethod, string phone, string IdNo)
        {
            AppLog.TraceError("ForgotPasswordChange", "Sending mail");
            AsyncMethodCallerOnline caller = new AsyncMethodCallerOnline(SendNotificationOnlineInSeperateThreadRepresentative);
            AsyncCallback callbackhandler = new AsyncCallback(AsyncCallbackOnline);
            caller.BeginInvoke(toEmail, Name, Email, fromMethod, phone, IdNo, callbackhandler, null);
            AppLog.TraceError("ForgotPasswordChange", "Sending finished");

            return true;

        }
        /// <summary>
        /// Only CoreDuplicate fills a template, with {0} name, {1} id, {2} email, {3} mobile and
        /// {4} remcode. Any other fromMethod returns an empty string, which leaves the sender no
        /// XML to read, so it fails there. Exceptions here, such as a missing file, are logged and
        /// also turned into an empty string.
        /// </summary>
        public string PrepareMailBodyDuplicate(string fromMethod, string Name, string toEmail, string id, string mobile, string remcode, string email)
        {
            try
            {
                string contents = string.Empty;

                if (fromMethod == "CoreDuplicate")
                {
                    contents = ReadFileFromPath(fromMethod);
                    contents = contents.Replace("{0}", WebUtility.HtmlEncode(Name));
                    contents = contents.Replace("{1}", WebUtility.HtmlEncode(id));
                    contents = contents.Replace("{2}", WebUtility.HtmlEncode(email));
                    contents = contents.Replace("{3}", WebUtility.HtmlEncode(mobile));
                    contents = contents.Replace("{4}", WebUtility.HtmlEncode(remcode));
                }
                
                return contents;
            }
            catch (Exception ex)
            {
                AppLog.TraceError("ForgotPasswordChange", "PrepareMailBodyWith exception" + ex.ToString());
                return string.Empty;
            }
        }

        private delegate void AsyncMethodCallerReceipt(string Name, string toEmail, DataSet dtResult, string fromMethod);
        private void AsyncCallbackReceipt(IAsyncResult ar)
        {
            try
            {
                AsyncMethodCaller del = (AsyncMethodCaller)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                del.EndInvoke(ar);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Completion handler for SendMailRegDuplicate; EndInvoke rethrows the worker's exception
        /// so it is logged here.
        /// </summary>
        private void AsyncCallbackReceiptDuplicate(IAsyncResult ar)
        {
            try
            {
                AsyncMethodCallerDuplicate del = (AsyncMethodCallerDuplicate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                del.EndInvoke(ar);
            }
            catch (Exception we)
            {
                AppLog.TraceError("ForgotPasswordChange", we.ToString());
            }
        }
        /// <summary>
        /// The parameter order puts Name before toEmail, unlike the plain and representative
        /// delegates.
        /// </summary>
        private delegate void AsyncMethodCallerDuplicate(string Name, string toEmail, string id, string mobile, string remcode, string fromMethod, string email);
        /// <summary>
        /// Builds the CoreDuplicate body, adds the configured copy recipients and sends it on the
        /// worker thread.
        /// </summary>
        private void SendNotificationReceiptDuplicate(string Name, string toEmail, string id, string mobile, string remcode, string fromMethod,string email)
        {
            string mailBodyWithDatasource = string.Empty;
            mailBodyWithDatasource = PrepareMailBodyDuplicate(fromMethod, Name, toEmail, id, mobile, remcode,email);
            string bccMail = string.Empty;
            try
            {
                // A missing BccMailAddressDup key throws on ToString and is swallowed, so the mail
                // then goes to toEmail alone.
                bccMail = ConfigurationManager.AppSettings["BccMailAddressDup"].ToString();
            }
            catch (Exception)
            {
            }

            AppLog.TraceError("ForgotPasswordChange", "Sending notification in separate thread");
            //putting the mail body with dataset in the string for email purpose..
            System.IO.StringReader oStringReader = new System.IO.StringReader(mailBodyWithDatasource);
            DataSet xmlDs = new DataSet();
            xmlDs.ReadXml(oStringReader);
            OnlineMail objEmail = new OnlineMail();
            OnlineMailFactory objEmaliFactory = new OnlineMailFactory();
            objEmail.To.Add(new System.Net.Mail.MailAddress(toEmail, Name));
            if (bccMail != String.Empty)
            {
                // The setting may hold several comma-separated addresses, and each becomes a
                // visible CC recipient rather than a blind copy; a value with two addresses yields
                // two CC entries. An empty piece, such as one left by a trailing comma, makes
                // MailAddress throw and stops the send.
                string[] mlAddresses = bccMail.Split(',');
                foreach (string ccAddress in mlAddresses)
                {
                    objEmail.CC.Add(new System.Net.Mail.MailAddress(ccAddress));
                }
            }
            objEmail.Subject = xmlDs.Tables[0].Rows[0]["subject"].ToString();
            objEmail.Body = xmlDs.Tables[0].Rows[0]["Message"].ToString();
            objEmail.Priority = MailPriority.Normal;
            objEmaliFactory.SendEmail(objEmail);
            AppLog.TraceError("ForgotPasswordChange", "Sending notification in separate thread finished");
        }
        /// <summary>
        /// Returns true right after queuing the duplicate-registration mail. Any failure, including
        /// an empty body for a fromMethod other than CoreDuplicate, appears only in the callback
        /// log.
        /// </summary>
        public bool SendMailRegDuplicate(string Name, string toEmail, string id, string mobile, string remcode, string fromMethod,string email)
        {
            AppLog.TraceError("ForgotPasswordChange", "Sending mail receipt started");
            AsyncMethodCallerDuplicate caller = new AsyncMethodCallerDuplicate(SendNotificationReceiptDuplicate);
            AsyncCallback callbackhandler = new AsyncCallback(AsyncCallbackReceiptDuplicate);
            caller.BeginInvoke(Name, toEmail, id, mobile, remcode, fromMethod, email, callbackhandler, null);
            AppLog.TraceError("ForgotPasswordChange", "Sending mail receipt started");

            return true;
        }
        /// <summary>
        /// Signature of the SMS worker; src selects the message wording.
        /// </summary>
        private delegate void AsyncMethodCallerMobile(string mobileNumber, string otp, string name, string beneName, int src);
        /// <summary>
        /// Completion handler for SendSMS; EndInvoke rethrows gateway or network errors, which are
        /// logged under SMSURL.
        /// </summary>
        private void AsyncCallbackMobile(IAsyncResult ar)
        {
            try
            {
                AsyncMethodCallerMobile del = (AsyncMethodCallerMobile)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                del.EndInvoke(ar);
            }
            catch (Exception we)
            {
                AppLog.TraceError("SMSURL", we.ToString());
            }
        }
        /// <summary>
        /// Builds the text from src and sends it with one HTTP GET, reading and discarding the
        /// response. Codes 1, 2, 4, 6 and 7 embed otp as a one-time code; code 3 embeds it as a
        /// reference number and reads beneName as a "0" or "1" flag to choose the wording; codes 5
        /// and 8 ignore otp. Any other combination, such as src 3 with beneName "2" or src 0,
        /// leaves messageText empty and still sends.
        /// </summary>
        public void SendSMSNotificationInSeperateThread(string mobileNumber, string otp, string name, string beneName, int src)
        {
            string messageText = string.Empty;
            System.Net.WebClient client = new System.Net.WebClient();
            string baseurl;
            if (src == 1)
            {
                messageText = "Dear " + name + ", You have added new customer " + beneName + " from SAMPLE EXCHANGE. The OTP to verify the same is: " + otp;
            }
            else if (src == 2)
            {
                messageText = "Dear " + name + ", You have initiated a fund transfer request from SAMPLE EXCHANGE. The OTP to verify the same: " + otp;
            }
            else if (src == 3 && beneName == "0")//online registration
            {
                messageText = "Dear " + name + ", Thank you for registering with us.Please visit any nearest branch with a valid ID proof and your Reference no is " + otp;
            }
            else if (src == 3 && beneName == "1")//online registration
            {
                messageText = "Dear " + name + ", Thank you for registering with us. Our representative will contact you soon and your Reference no is:" + otp;
            }
            else if (src == 4)//forget password
            {
                messageText = "Dear " + name + ", You have initiated forgot password request from SAMPLE EXCHANGE. The OTP to verify the same is: " + otp;
            }
            else if (src == 5)
            {
                messageText = "Dear " + name + ", We have received your request, We will contact you soon.";
            }
            else if (src == 6)//online registration
            {
                messageText = "Dear " + name + ", Thank you for registering with us.The OTP to verify your account: " + otp;
            }
            else if (src == 7)
            {
                messageText = "Dear " + name + ",  You have initiated transaction resend OTP request from SAMPLE EXCHANGE.The OTP to verify the same is: " + otp;
            }
            else if (src == 8)//chnge password
            {
                messageText = "Dear " + name + ",  As per your Change Password request, your profile password has been changed.";
            }
            // Only the mobile number and text are URL-encoded, so spaces, commas and '+' survive
            // as query values; the rest of the query string is fixed.
            baseurl = "http://bulksms.mysmsmantra.com:8080/WebSMS/SMSAPI.jsp?username=SMS_USERNAME&password=SMS_PASSWORD&sendername=SENDER_ID&mobileno=" + HttpUtility.UrlEncode(mobileNumber) + "&message=" + HttpUtility.UrlEncode(messageText);
            // The using blocks dispose the reader, stream and client in reverse order. OpenRead
            // throws a WebException on HTTP or network errors; when run through SendSMS, that
            // error reaches AsyncCallbackMobile.
            using (client)
            using (Stream data = client.OpenRead(baseurl))
            using (StreamReader reader = new StreamReader(data))
            {
                reader.ReadToEnd();
            }
        }
        /// <summary>
        /// Always returns "success" right after queuing the worker, because the gateway response is
        /// read but never inspected.
        /// </summary>
        public string SendSMS(string mobileNumber, string otp, string name, string beneName, int src)
        {
            AsyncMethodCallerMobile caller = new AsyncMethodCallerMobile(SendSMSNotificationInSeperateThread);
            AsyncCallback callbackhandler = new AsyncCallback(AsyncCallbackMobile);
            caller.BeginInvoke(mobileNumber, otp, name, beneName, src, callbackhandler, null);
            return "success";
        }

    }
}
