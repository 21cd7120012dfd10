/*
 * Builds notification e-mails from XML templates on disk and sends them through MobMailFactory,
 * and sends SMS texts by posting an XML request to a configured endpoint. SendMail and SendRepMail
 * return at once after starting a worker with a delegate's BeginInvoke. The worker picks a
 * template by substrings of fromMethod, fills numbered placeholders with HTML-encoded values, and
 * parses the result as XML into a DataSet to get the subject and body. Completion callbacks call
 * EndInvoke so worker exceptions are logged. SendSMS runs synchronously: it composes text by
 * numeric code, posts it and reads a result flag.
 */
using PELMETIA.AppClasses;
using PELMETIA.MobMailFactorys;
using PELMETIA.MobMails;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Security;
using System.Text;
using System.Xml;

namespace PELMETIA.MobMailLogs
{
    //Class for sending the email Notifications
    public class MobMailLog
    {
        public static string ClientKey { get; set; }

        /// <summary>
        /// Read the email body from template file.
        /// </summary>
        /// <returns>File content (mail content)</returns>
        public string ReadFileFromPath(string templateType)
        {
            // Keys are matched exactly and case-sensitively, and a file name does not always equal
            // its key. For example, "OnlineRegister" reads OnlineRegistration.tmpl and
            // "CustomerCancelTransaction" reads CustCancelRedeemTxn.tmpl.
            string sFile = string.Empty;
            if (templateType == "MobileActivationAccount")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/MobileActivationAccount.tmpl";
            }
            else if (templateType == "OnlineRegister")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/OnlineRegistration.tmpl";
            }
            else if (templateType == "Beneficiary")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/AddBeneficiary.tmpl";
            }
            else if (templateType == "Remitance")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/AddRemitance.tmpl";
            }
            else if (templateType == "ForgotPIN")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ForgotPIN.tmpl";
            }
            else if (templateType == "ChangePassword")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ChangePassword.tmpl";
            }
            else if (templateType == "CustomerMobileRegOTP")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CustomerMobileRegOTP.tmpl";
            }
            else if (templateType == "ChangePIN")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ChangePIN.tmpl";
            }
            else if (templateType == "Representative")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/Representative.tmpl";
            }
            else if (templateType == "MerchantLoyaltyRedeem")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/MerchantLoyaltyRedeem.tmpl";
            }
            else if (templateType == "CustLoyaltyRedeem")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CustLoyaltyRedeem.tmpl";
            }
            else if (templateType == "CustomerCancelTransaction")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CustCancelRedeemTxn.tmpl";
            }
            else if (templateType == "MerchantReceiveCancelTxn")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/MerchantRecieveCancelTxn.tmpl";
            }
            else if (templateType == "CustReceiveApproveRedeem")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/CustReceiveApproveRedeem.tmpl";
            }
            else if (templateType == "MerchantApproveRedeem")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/MerchantApproveRedeem.tmpl";
            }
            else if (templateType == "ContactUs")
            {
                sFile = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "/EmailTemplates/ContactUs.tmpl";
            }
            // A missing template file throws here; in the asynchronous paths the exception ends in
            // the EndInvoke callback's log.
            return System.IO.File.ReadAllText(sFile);
        }

        /// <summary>
        /// Prepare the email message with the values.
        /// </summary>
        /// <param name="Name">Customer Name</param>
        /// <param name="refNo">reference no</param>
        /// <param name="fromMethod">calling function</param>
        /// <param name="msg">message</param>
        /// <returns>return the email message with values</returns>
        public string PrepareMailBodyWithCustomer(string Name, string refNo, string fromMethod, string msg)
        {
            string sFile = string.Empty;
            // fromMethod is used directly as the template key, so it must equal a key exactly. The
            // caller chooses this method with Contains checks: a fromMethod containing
            // "Beneficiary" is routed here, but only the exact string "Beneficiary" names a
            // template.
            sFile = ReadFileFromPath(fromMethod);

            // Encoding keeps characters such as < and & from breaking the XML that the body is
            // later parsed as. Replacements run in order {0}, {1}, {2}, so a Name of literally
            // "{1}" ends up replaced by the encoded refNo.
            return sFile.Replace("{0}", WebUtility.HtmlEncode(Name)).Replace("{1}", WebUtility.HtmlEncode(refNo)).Replace("{2}", WebUtility.HtmlEncode(msg));
        }

        /// <summary>
        /// Prepare the email message with the values.
        /// </summary>
        /// <param name="Name">Customer Name</param>
        /// <param name="otp">OTP</param>
        /// <param name="fromMethod">calling function</param>
        /// <returns>return the email message with values</returns>
        public string PrepareMailBodyWith(string Name, string otp, string fromMethod)
        {
            String sFile = String.Empty;
            // Any fromMethod containing "ActiveAccount" uses the activation template. When neither
            // word appears, the Replace calls run on an empty string and an empty body is
            // returned.
            if (fromMethod.Contains("ActiveAccount"))
            {
                sFile = ReadFileFromPath("MobileActivationAccount");
            }
            else if (fromMethod.Contains("ForgotPIN"))
            {
                sFile = ReadFileFromPath("ForgotPIN");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(otp));

            return sFile;
        }
        /// <summary>
        /// This and the next five methods share one pattern. A fromMethod containing the keyword
        /// loads that template, {0} gets the encoded name and {1} the encoded reference. Any other
        /// fromMethod returns an empty string instead of throwing.
        /// </summary>
        public string PrepareMailBodyWithCustLoyaltyRedeem(string Name, string Refno, string fromMethod)
        {
            string sFile = String.Empty;
            if (fromMethod.Contains("CustLoyaltyRedeem"))
            {
                sFile = ReadFileFromPath("CustLoyaltyRedeem");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(Refno));

            return sFile;
        }
        public string PrepareMailBodyWitMerLoyaltyRedeem(string Name, string Refno, string fromMethod)
        {
            string sFile = String.Empty;
            if (fromMethod.Contains("MerchantLoyaltyRedeem"))
            {
                sFile = ReadFileFromPath("MerchantLoyaltyRedeem");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(Refno));

            return sFile;
        }
        public string PrepareMailBodyWithCustomerCancelTxn(string Name, string Refno, string fromMethod)
        {
            string sFile = String.Empty;
            if (fromMethod.Contains("CustomerCancelTransaction"))
            {
                sFile = ReadFileFromPath("CustomerCancelTransaction");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(Refno));

            return sFile;
        }
        /// <summary>
        /// The key "MerchantReceiveCancelTxn" maps to the file MerchantRecieveCancelTxn.tmpl in
        /// ReadFileFromPath.
        /// </summary>
        public string PrepareMailBodyWithMerchantReceiveCancelTxn(string Name, string Refno, string fromMethod)
        {
            string sFile = String.Empty;
            if (fromMethod.Contains("MerchantReceiveCancelTxn"))
            {
                sFile = ReadFileFromPath("MerchantReceiveCancelTxn");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(Refno));

            return sFile;
        }
        public string PrepareMailBodyWithCustReceiveApproveRedeem(string Name, string Refno, string fromMethod)
        {
            string sFile = String.Empty;
            if (fromMethod.Contains("CustReceiveApproveRedeem"))
            {
                sFile = ReadFileFromPath("CustReceiveApproveRedeem");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(Refno));

            return sFile;
        }
        public string PrepareMailBodyWithMerchantApproveRedeem(string Name, string Refno, string fromMethod)
        {
            string sFile = String.Empty;
            if (fromMethod.Contains("MerchantApproveRedeem"))
            {
                sFile = ReadFileFromPath("MerchantApproveRedeem");
            }

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(Refno));

            return sFile;
        }

        /// <summary>
        /// Only {0} is filled, so any other placeholder text in the ContactUs template stays as
        /// written.
        /// </summary>
        public string PrepareMailBodyWithContactUS(string Name)
        {
            string sFile = ReadFileFromPath("ContactUs");

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));


            return sFile;
        }

        /// <summary>
        /// Only the name is substituted; the Password argument never reaches the body.
        /// </summary>
        public string PrepareMailBodyWithChangePwd(string Name, string Password)
        {
            string sFile = ReadFileFromPath("ChangePassword");

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));

            return sFile;
        }

        public string PrepareMailBodyWithChangePIN(string Name, string Password)
        {
            string sFile = ReadFileFromPath("ChangePIN");

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));

            return sFile;
        }

        /// <summary>
        /// Fills four placeholders in the order name, email, phone, idNo. fromMethod is not
        /// consulted, and the Representative template is always used.
        /// </summary>
        public string PrepareMailBodyWithREP(string Name, string email, string fromMethod, string phone, string idNo)
        {
            string sFile = ReadFileFromPath("Representative");

            sFile = sFile.Replace("{0}", WebUtility.HtmlEncode(Name));
            sFile = sFile.Replace("{1}", WebUtility.HtmlEncode(email));
            sFile = sFile.Replace("{2}", WebUtility.HtmlEncode(phone));
            sFile = sFile.Replace("{3}", WebUtility.HtmlEncode(idNo));

            return sFile;
        }

        /// <summary>
        /// This function is calls when async method is completed
        /// </summary>
        /// <param name="ar">Synchronization State</param>
        private void AsyncCallback(IAsyncResult ar)
        {
            try
            {
                // The IAsyncResult from a delegate's BeginInvoke is a remoting AsyncResult whose
                // AsyncDelegate is the delegate that started the call.
                AsyncResult result = (AsyncResult)ar;

                AsyncMethodCaller caller =
                    (AsyncMethodCaller)result.AsyncDelegate;

                // EndInvoke completes the call and rethrows any exception raised in
                // SendMailNotificationInSeperateThread, which is how the catch below gets to log
                // worker failures.
                caller.EndInvoke(ar);
            }
            catch (System.Exception e)
            {
                AppLog.TraceError("AsyncCallback", e.ToString());
            }
        }

        /// <summary>
        /// Completion callback for SendRepMail. The same text is logged before and after EndInvoke,
        /// so seeing it only once means EndInvoke rethrew a worker exception, which is logged
        /// below.
        /// </summary>
        private void AsyncCallbackOnline(IAsyncResult ar)
        {
            try
            {
                AppLog.TraceError("AsyncCallbackOnline", "Async call back");
                AsyncResult result = (AsyncResult)ar;

                AsyncMethodCallerOnline caller = (AsyncMethodCallerOnline)result.AsyncDelegate;

                caller.EndInvoke(ar);
                AppLog.TraceError("AsyncCallbackOnline", "Async call back");

            }
            catch (System.Exception e)
            {
                AppLog.TraceError("AsyncCallbackOnline", e.ToString());
            }
        }

        /// <summary>
        /// This will send the mails
        /// </summary>
        /// <param name="toEmail">the mail will be sent to</param>
        /// <param name="Name">(customer) name</param>
        /// <param name="Email">email of the requester</param>
        /// <param name="fromMethod">from where this method is taken</param>
        /// <param name="phone">phone number</param>
        /// <param name="IdNo">id number</param>
        public bool SendRepMail(string toEmail, string Name, string Email, string fromMethod, string phone, string IdNo)
        {
            AppLog.TraceError("SendRepMail", "Sending mail");
            // BeginInvoke runs the representative mail on a thread-pool thread, and
            // AsyncCallbackOnline runs when it finishes.
            AsyncMethodCallerOnline caller = new AsyncMethodCallerOnline(SendNotificationOnlineInSeperateThreadRepresentative);

            AsyncCallback callBack = new AsyncCallback(AsyncCallbackOnline);

            // The trailing null is the state object, which the callback does not read. The
            // "Sending finished" log therefore marks queuing, not delivery.
            caller.BeginInvoke(toEmail, Name, Email, fromMethod, phone, IdNo, callBack, null);
            AppLog.TraceError("SendRepMail", "Sending finished");

            // True only means the work was queued; building or sending can still fail later.
            return true;
        }

        /// <summary>
        /// This will send the mails
        /// </summary>
        /// <param name="toEmail">the mail will be sent to</param>
        /// <param name="Name">(customer) name</param>
        /// <param name="otp">otp-one time password</param>
        /// <param name="fromMethod">from where this method is taken</param>
        public void SendMailNotificationInSeperateThread(string toEmail, string Name, string otp, string fromMethod, string mesg)
        {
            // Runs on the worker started by SendMail. Nothing here catches exceptions, so
            // template, parse and lookup errors reach AsyncCallback through EndInvoke.
            String StrMsgBody = string.Empty;

            // This check stands apart from the chain below. If fromMethod also contains a word
            // from that chain, the later assignment replaces this body.
            if (fromMethod.Contains("ActiveAccount") || fromMethod.Contains("ForgotPIN"))
            {
                StrMsgBody = PrepareMailBodyWith(Name, otp, fromMethod);
            }

            // Only the first branch whose word appears in fromMethod runs, so the order settles
            // overlaps. otp is reused as each builder's second argument, and mesg reaches only
            // PrepareMailBodyWithCustomer.
            if (fromMethod.Contains("OnlineRegister") || fromMethod.Contains("Beneficiary") || fromMethod.Contains("Remitance") || fromMethod.Contains("CustomerMobileRegOTP"))
            {
                StrMsgBody = PrepareMailBodyWithCustomer(Name, otp, fromMethod, mesg);
            }
            else if (fromMethod.Contains("ChangePassword"))
            {
                StrMsgBody = PrepareMailBodyWithChangePwd(Name, otp);
            }
            else if (fromMethod.Contains("ChangePIN"))
            {
                StrMsgBody = PrepareMailBodyWithChangePIN(Name, otp);
            }
            else if (fromMethod.Contains("MerchantLoyaltyRedeem"))
            {
                StrMsgBody = PrepareMailBodyWitMerLoyaltyRedeem(Name, otp, fromMethod);
            }
            else if (fromMethod.Contains("CustLoyaltyRedeem"))
            {
                StrMsgBody = PrepareMailBodyWithCustLoyaltyRedeem(Name, otp, fromMethod);
            }
            else if (fromMethod.Contains("CustomerCancelTransaction"))
            {
                StrMsgBody = PrepareMailBodyWithCustomerCancelTxn(Name, otp, fromMethod);
            }
            else if (fromMethod.Contains("MerchantReceiveCancelTxn"))
            {
                StrMsgBody = PrepareMailBodyWithMerchantReceiveCancelTxn(Name, otp, fromMethod);
            }
            else if (fromMethod.Contains("CustReceiveApproveRedeem"))
            {
                StrMsgBody = PrepareMailBodyWithCustReceiveApproveRedeem(Name, otp, fromMethod);
            }
            else if (fromMethod.Contains("MerchantApproveRedeem"))
            {
                StrMsgBody = PrepareMailBodyWithMerchantApproveRedeem(Name, otp, fromMethod);
            }
            else if (fromMethod.Contains("ContactUs"))
            {
                StrMsgBody = PrepareMailBodyWithContactUS(Name);
            }

            // The filled template must be XML that DataSet.ReadXml can infer into a table with
            // "subject" and "Message" columns, and the first row of the first table supplies both.
            // A template without either column, or an empty body, makes this section throw.
            StringReader theReader = new StringReader(StrMsgBody);
            DataSet theDataSet = new DataSet();
            theDataSet.ReadXml(theReader);

            MobMail theMobileMail = new MobMail();

            // A single To recipient is set. CC, BCC and attachments stay empty, and the body is
            // sent as HTML by the MobMail default.
            theMobileMail.To.Add(new System.Net.Mail.MailAddress(toEmail, Name));

            MobMailFactory theEmailMessageFactory = new MobMailFactory();
            theMobileMail.Subject = theDataSet.Tables[0].Rows[0]["subject"].ToString();
            theMobileMail.Body = theDataSet.Tables[0].Rows[0]["Message"].ToString();
            AppLog.TraceService("MObileMailLog", "Mail To -" + toEmail);
            AppLog.TraceService("MObileMailLog", "Mail To -" + Name);
            AppLog.TraceService("MObileMailLog", "Mail Subject" + theMobileMail.Subject);
            theMobileMail.Priority = System.Net.Mail.MailPriority.Normal;
            // SendEmail reports failure as false rather than throwing, so a failed send shows only
            // in the status line logged next.
            bool MailSentStatus = theEmailMessageFactory.SendEmail(theMobileMail);
            AppLog.TraceService("MObileMailLog", "Mail Status -" + MailSentStatus);

        }


        /// <summary>
        /// This will send the mails
        /// </summary>
        /// <param name="toEmail">the mail will be sent to</param>
        /// <param name="Name">(customer) name</param>
        /// <param name="email">email of the requester</param>
        /// <param name="fromMethod">from where this method is taken</param>
        /// <param name="phone">phone number</param>
        /// <param name="idNo">id number</param>
        private void SendNotificationOnlineInSeperateThreadRepresentative(string toEmail, string Name, string email, string fromMethod, string phone, string idNo)
        {
            String toBccemail = string.Empty;

            String StrMsgBody = string.Empty;

            StrMsgBody = PrepareMailBodyWithREP(Name, email, fromMethod, phone, idNo);
            AppLog.TraceError("SendNotificationOnlineInSeperateThreadRepresentative", "Sending notification in separate thread");
            StringReader theReader = new StringReader(StrMsgBody);
            DataSet theDataSet = new DataSet();
            // Parsed exactly as in SendMailNotificationInSeperateThread: the subject and Message
            // come from the first row of the first inferred table.
            theDataSet.ReadXml(theReader);



            MobMail theMobileMail = new MobMail();

            theMobileMail.To.Add(new System.Net.Mail.MailAddress(toEmail, Name));
            if (toBccemail != string.Empty)
            {
                theMobileMail.BCC.Add(new System.Net.Mail.MailAddress(toBccemail));
            }

            MobMailFactory theEmailMessageFactory = new MobMailFactory();
            theMobileMail.Subject = theDataSet.Tables[0].Rows[0]["subject"].ToString();
            theMobileMail.Body = theDataSet.Tables[0].Rows[0]["Message"].ToString();
            theMobileMail.Priority = System.Net.Mail.MailPriority.Normal;
            // The boolean result is discarded, so a failed send leaves only the factory's own
            // error log.
            theEmailMessageFactory.SendEmail(theMobileMail);
            AppLog.TraceError("SendNotificationOnlineInSeperateThreadRepresentative", "Sending notification in separate thread finished");
        }

        /// <summary>
        /// This will send the mails
        /// </summary>
        /// <param name="toEmail">the mail will be sent to</param>
        /// <param name="Name">(customer) name</param>
        /// <param name="otp">otp-one time password</param>
        /// <param name="fromMethod">from where this method is taken</param>
        public bool SendMail(string toEmail, string Name, string otp, string fromMethod, string mesg)
        {
            // Returns true as soon as the worker is queued, so callers cannot learn whether the
            // mail was built or sent.
            AsyncMethodCaller caller = new AsyncMethodCaller(SendMailNotificationInSeperateThread);

            // The type here is System.AsyncCallback, and the argument is the private method of the
            // same name declared above.
            AsyncCallback callBack = new AsyncCallback(AsyncCallback);

            caller.BeginInvoke(toEmail, Name, otp, fromMethod, mesg, callBack, null);

            return true;
        }

        /// <summary>
        /// call back methods are used to know the values
        /// </summary>
        /// <param name="ar">Syncronization state</param>
        private void AsyncCallbackMobile(IAsyncResult ar)
        {
            // Same completion pattern as AsyncCallback, but any exception, including a failed
            // cast, is swallowed without a log entry.
            try
            {
                AsyncResult result = (AsyncResult)ar;

                AsyncMethodCaller caller = (AsyncMethodCaller)result.AsyncDelegate;

                caller.EndInvoke(ar);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Matches SendMailNotificationInSeperateThread. BeginInvoke on this delegate takes these
        /// five arguments followed by the callback and the state object.
        /// </summary>
        private delegate void AsyncMethodCaller(string toEmail, string Name, string otp, string fromMethod, string mesg);

        private delegate void AsyncMethodCallerMobile(string mobileNumber, string otp, string name, string beneName, int src);

        /// <summary>
        /// Matches SendNotificationOnlineInSeperateThreadRepresentative and is used by SendRepMail
        /// and AsyncCallbackOnline.
        /// </summary>
        private delegate void AsyncMethodCallerOnline(string toEmail, string Name, string email, string fromMethod, string phone, string idNo);
       
        /// <summary>
        /// Send SMS
        /// </summary>
        public string SendSMS(string mobileNumber, string otp, string name, string beneName, int src)
        {           
            // Runs synchronously on the calling thread and returns the summary string directly.
            return SendSMSNotificationInSeperateThread(mobileNumber, otp, name, beneName, src);
        }

        /// <summary>
        /// SMS Notification in separate thread
        /// </summary>
        public string SendSMSNotificationInSeperateThread(string mobileNumber, string otp, string name, string beneName, int src)
        {
            // Does not throw. Network errors rethrown by GetXmlDocResponse and replies without
            // Result_Flag are caught below and returned as text containing success:false.
            string msg = string.Empty;
            String filepath3 = string.Empty;
            try
            {
                // src picks the text. Codes 1, 6 and 7 include beneName, 8 and 9 use otp as a
                // reference number, and 10 uses neither. Codes 4 and 5 repeat the OTP at the end.
                // Any other value leaves msg empty.
                if (src == 1)
                {
                    msg = "Dear " + name + "," + otp + "  is your OTP for Adding/Updating Beneficiary " + beneName + " in Obratro Qatar";
                }
                else if (src == 2)
                {
                    msg = "Dear " + name + ", " + otp + " is your OTP for Activating your Obratro Qatar Account ";
                }
                else if (src == 3)
                {
                    msg = "Dear " + name + "," + otp + " is your OTP for Forgot Pin Request from Obratro Qatar. ";
                }
                else if (src == 4)
                {
                    msg = "Dear " + name + ", " + otp + " is your OTP for Forgot Pin resend OTP Request from Obratro Qatar. " + otp;
                }
                else if (src == 5)
                {
                    msg = "Dear " + name + ",  " + otp + " is your OTP to initiate transaction resend OTP Request from Obratro Qatar. " + otp;
                }
                else if (src == 6)
                {
                    msg = "Dear " + name + ", " + otp + " is your OTP to add new transaction to beneficiary " + beneName + " OTP request from Obratro Qatar.  ";
                }
                else if (src == 7)
                {
                    msg = "Dear " + name + "," + otp + " is your OTP to initiate beneficiary " + beneName + " resend OTP request from Obratro Qatar.  ";
                }
                else if (src == 8)
                {
                    msg = "Dear " + name + ", Thank you for registering with us. Please visit any nearest branch with a valid ID proof. Your Reference no is " + otp;
                }
                else if (src == 9)
                {
                    msg = "Dear " + name + ", Thank you for registering with us. Our representative will contact you as soon as possible. Your Reference no is:" + otp;
                }
                else if (src == 10)
                {
                    msg = "Dear " + name + ", Your PIN changed from Obratro Qatar mobile service.";
                }
                else if (src == 11)
                {
                    msg = "Dear " + name + "," + otp + " is your OTP to verify your account. Thank you for registering with us. ";
                }
                // The suffix is appended to every message, so an unknown src still sends a text
                // made of this suffix alone.
                msg = msg + " YOUR_APP_HASH";


                string strXml = generateXMl(mobileNumber, msg);
                // The reply's first table must have a Result_Flag column in its first row; its
                // value is returned after "Result :" in the summary.
                XmlDocument responseXml = GetXmlDocResponse(strXml, "API");

                StringReader theReader = new StringReader(responseXml.InnerXml);

                DataSet theDataSet = new DataSet();
                theDataSet.ReadXml(theReader);

                return "Mobile Number:" + mobileNumber + " Message:" + msg + " Result :" + theDataSet.Tables[0].Rows[0]["Result_Flag"].ToString();
            }
            catch (Exception ex)
            {
                // The full exception text is both logged and returned to the caller inside the
                // result string.
                AppLog.TraceError("SMSURL", "filepath3 : " + filepath3 + " mobile number:" + mobileNumber + " message:" + msg + " success:false exception:" + ex.ToString());
                return "mobile number:" + mobileNumber + " message:" + msg + " success:false exception:" + ex.ToString();
            }
        }

        /// <summary>
        /// Builds the SMS request document, with fixed values in PBCDetail and the number and text
        /// in SendSMS. The number is expected without a country code: "974" is prepended, so
        /// "12345678" becomes "97412345678".
        /// </summary>
        protected string generateXMl(string mobileNumber, string msg)
        {
            try
            {
                mobileNumber = "974" + mobileNumber;//for Qatar
                // SecurityElement.Escape replaces <, >, &, " and ' with entities so the number and
                // text cannot break the XML.
                return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
                       "                                        <ServiceRequest>\r\n" +
                       "                                        <PBCDetail>\r\n" +
                       "                                        <CompanyCode>100</CompanyCode>\t\r\n" +
                       "                                        <PBCUserName>PBCUSER</PBCUserName>\r\n" +
                       "                                        <PBCPassword>YOUR_PBC_PASSWORD</PBCPassword> \r\n" +
                       "                                        <PBCServiceCode>EMS</PBCServiceCode>\r\n" +
                       "                                        <PBCServiceMethod>SendSMS</PBCServiceMethod>\r\n" +
                       "                                        <PBCSource>0</PBCSource>\r\n" +
                       "                                        <PBCurl>0</PBCurl>\r\n" +
                       "                                        <PBCTxnNo></PBCTxnNo>\r\n" +
                       "                                        <ServiceCallNo>0</ServiceCallNo>\r\n" +
                       "                                        <ServiceDateTime>26112019042837</ServiceDateTime>\r\n" +
                       "                                        <EntityCode>0</EntityCode>\r\n" +
                       "                                        <LogStatus>0</LogStatus>\r\n" +
                       "                                        <PBCOtherDetail>0</PBCOtherDetail>\r\n" +
                       "                                        </PBCDetail>\r\n" +
                       "                                        <SendSMS>\t\r\n" +
                       "                                        <BenfMobileNo>" + SecurityElement.Escape(mobileNumber) + "</BenfMobileNo>\r\n" +
                       "                                        <Reason>" + SecurityElement.Escape(msg) + "</Reason>\r\n" +
                       "                                        </SendSMS>\r\n" +
                       "                                        </ServiceRequest>";
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }


        /// <summary>
        /// Posts postData as UTF-8 XML and returns the parsed reply. sourceURL "API" reads
        /// PostURLPath and any other value reads PostURLPathQCB. Network and parse errors are
        /// logged and rethrown.
        /// </summary>
        public XmlDocument GetXmlDocResponse(string postData, string sourceURL = "API")
        {
            String responceXml = string.Empty;
            string strPostURL = string.Empty;
            HttpWebRequest myHttpWebRequest;
            XmlDocument postResponseDoc = new XmlDocument();


            AppLog.TraceError("SMS", "start");
            if (sourceURL.Equals("API"))
            {
                if ((ConfigurationManager.AppSettings["PostURLPath"] != null) && (ConfigurationManager.AppSettings["PostURLPath"] != string.Empty))
                {
                    strPostURL = ConfigurationManager.AppSettings["PostURLPath"];
                }
            }
            else
            {
                if ((ConfigurationManager.AppSettings["PostURLPathQCB"] != null) && (ConfigurationManager.AppSettings["PostURLPathQCB"] != string.Empty))
                {
                    strPostURL = ConfigurationManager.AppSettings["PostURLPathQCB"];
                }
            }

            AppLog.TraceError("SMS", "PostUrl+" + strPostURL);
            AppLog.TraceError("SMS", "postData length+" + (postData == null ? 0 : postData.Length));
            // These ServicePointManager values are process-wide, so they also change later HTTP
            // connections made elsewhere in the process.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.DefaultConnectionLimit = 200;
            ServicePointManager.MaxServicePointIdleTime = 2000;
            ServicePointManager.MaxServicePoints = 1000;
            ServicePointManager.SetTcpKeepAlive(false, 0, 0);
            // Create sits outside the try block, so a missing or malformed URL throws here without
            // the logs below; the SMS caller's catch still handles it.
            myHttpWebRequest = (HttpWebRequest)WebRequest.Create(strPostURL);
            myHttpWebRequest.KeepAlive = false;
            // Timeout is in milliseconds, so 50000 allows 50 seconds. The lease and idle values of
            // 5000 are 5 seconds.
            myHttpWebRequest.Timeout = 50000;
            myHttpWebRequest.ServicePoint.ConnectionLeaseTimeout = 5000;
            myHttpWebRequest.ServicePoint.MaxIdleTime = 5000;
            myHttpWebRequest.Proxy = null;
            myHttpWebRequest.ProtocolVersion = HttpVersion.Version10;
            // With write buffering off, ContentLength must be set before the request stream opens,
            // which the lines below do.
            myHttpWebRequest.AllowWriteStreamBuffering = false;
            try
            {
                myHttpWebRequest.Method = "POST";
                myHttpWebRequest.ContentType = "application/xml";
                // The length is a UTF-8 byte count, so a message containing one "é" counts 2 bytes
                // for it. The writer uses UTF8Encoding(false) so no 3-byte byte-order mark pushes
                // the body past this declared length.
                myHttpWebRequest.ContentLength = Encoding.UTF8.GetByteCount(postData);

                StreamWriter sw = new StreamWriter(myHttpWebRequest.GetRequestStream(), new UTF8Encoding(false));
                sw.Write(postData);
                sw.Close();
                sw.Dispose();

                // GetResponse throws WebException for HTTP error statuses as well as connection
                // failures, and both go to the catches below.
                Stream receiveStream = myHttpWebRequest.GetResponse().GetResponseStream();
                StreamReader sr = new StreamReader(receiveStream);
                responceXml = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                receiveStream.Flush();
                receiveStream.Close();
                receiveStream.Dispose();

                // LoadXml throws when the reply is not XML, which lands in the general catch and
                // is rethrown.
                postResponseDoc.LoadXml(responceXml);
                AppLog.TraceError("SMS", "resData+" + responceXml);
            }
            catch (System.Net.WebException webEx)
            {
                // The listed connection-level statuses are logged as message 1. Everything else,
                // such as the ProtocolError from an HTTP error status, is logged as message 2.
                // Both cases then rethrow with the original stack trace.
                if (webEx.Status == WebExceptionStatus.SecureChannelFailure || webEx.Status == WebExceptionStatus.KeepAliveFailure || webEx.Status == WebExceptionStatus.Timeout || webEx.Status == WebExceptionStatus.ProxyNameResolutionFailure || webEx.Status == WebExceptionStatus.UnknownError || webEx.Status == WebExceptionStatus.CacheEntryNotFound || webEx.Status == WebExceptionStatus.RequestProhibitedByCachePolicy || webEx.Status == WebExceptionStatus.RequestProhibitedByProxy || webEx.Status == WebExceptionStatus.NameResolutionFailure || webEx.Status == WebExceptionStatus.ConnectFailure || webEx.Status == WebExceptionStatus.SendFailure)
                {

                    AppLog.TraceError("SMS", "Connection to correspondent Bank Failed 1.+" + webEx.Message);
                }
                else
                {
                    AppLog.TraceError("SMS", "Connection to correspondent Bank Failed 2.+" + webEx.Message);

                }

                StackFrame callStack = new StackFrame(1);
                string ActionName = callStack.GetMethod().ReflectedType.Namespace;
                throw;

            }
            catch (Exception ex)
            {


                AppLog.TraceError("SMS", "Connection to correspondent Bank Failed 3.+" + ex.Message);

                StackFrame callStack = new StackFrame(1);
                string ActionName = callStack.GetMethod().ReflectedType.Namespace;
                throw;

            }
            finally
            {
                // Abort runs on every path, success included, so the connection is released and
                // the request is never reused.
                myHttpWebRequest.Abort();
                myHttpWebRequest = null;
                GC.Collect();
            }
            return postResponseDoc;
        }


        /// <summary>
        /// A WebClient whose requests each get a fixed 50-second timeout.
        /// </summary>
        public class WebClientWithTimeout : WebClient
        {
            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest wr = base.GetWebRequest(address);
                wr.Timeout = 50000; // timeout in milliseconds
                return wr;
            }
        }
    }}
