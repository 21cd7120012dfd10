/*
 * Defines a mail envelope and the sender that turns it into a System.Net.Mail message. OnlineMail
 * starts with empty To, CC, BCC and Attachments lists, an HTML body and normal priority; callers
 * add MailAddress objects to the address lists and file paths to Attachments.
 * OnlineMailFactory.SendEmail reads sender and SMTP settings from appSettings on every call,
 * copies recipients, sends through SmtpClient and reports failures in the send step as false after
 * logging them.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Runtime.Serialization.Json;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Web;
using System.Web.Services;
using System.Collections;

using System.Runtime.Serialization.Formatters;

using PELMETIA.AppClasses;
using System.Net.Mail;
namespace PELMETIA
{
    /// <summary>
    /// The lists are untyped ArrayLists. SendEmail casts address entries to MailAddress and
    /// attachment entries to string, so any other element type throws there, is logged and makes
    /// the send return false.
    /// </summary>
    public class OnlineMail
    {
        public System.Collections.ArrayList To { get; set; }
        public System.Collections.ArrayList BCC { get; set; }
        public System.Collections.ArrayList CC { get; set; }
        public System.Collections.ArrayList Attachments { get; set; }

        public System.String Subject { get; set; }
        public System.String Body { get; set; }       
        public System.String Header { get; set; }
        public System.Boolean IsBodyHtml { get; set; }
        public MailPriority Priority { get; set; }
        

        public OnlineMail()
        {
            To = new System.Collections.ArrayList();
            BCC = new System.Collections.ArrayList();
            CC = new System.Collections.ArrayList();
            Attachments = new System.Collections.ArrayList();

            IsBodyHtml = true;
            Priority = MailPriority.Normal;

        }
    }
    public class OnlineMailFactory
    {
        public OnlineMailFactory()
        {
        }
        /// <summary>
        /// Reads configuration, builds a MailMessage, sends it and disposes both message and client
        /// whatever the outcome. It returns true only after SmtpClient.Send returns.
        /// </summary>
        public bool SendEmail(OnlineMail pcsEmailMessage)
        {
            AppLog.TraceError("ForgotPasswordChange", "Inner Send Mail Started");
            bool res = false;
            MailMessage mm = new MailMessage();
            SmtpClient sc = new SmtpClient();
            string FromEmailID = "";
            string FromEmailName = "";
            string Host = "";
            int Port = 0;
            string SMTPEmailId = "";
            string SMTPPassword = "";
            string enableSSL = "true";
            // AppSettings gives null for a missing key, and null is not equal to "", so a missing
            // key assigns null. The checks only skip keys that are present but blank, which keep
            // the defaults above.
            if (ConfigurationManager.AppSettings["FromAddress"] != "")
            {
                FromEmailID = ConfigurationManager.AppSettings["FromAddress"];
            }
            if (ConfigurationManager.AppSettings["FromAddressFriendlyName"] != "")
            {
                FromEmailName = ConfigurationManager.AppSettings["FromAddressFriendlyName"];
            }
            if (ConfigurationManager.AppSettings["SMTPHost"] != "")
            {
                Host = ConfigurationManager.AppSettings["SMTPHost"];
            }
            if (ConfigurationManager.AppSettings["SMTPPort"] != "")
            {
                // Convert.ToInt32 turns a missing key into 0, but a non-numeric value throws here,
                // outside the try, so the caller sees that exception.
                Port = Convert.ToInt32(ConfigurationManager.AppSettings["SMTPPort"]);
            }
            if (ConfigurationManager.AppSettings["SMTPEmailId"] != "")
            {
                SMTPEmailId = ConfigurationManager.AppSettings["SMTPEmailId"];
            }
            if (ConfigurationManager.AppSettings["SMTPPassword"] != "")
            {
                SMTPPassword = ConfigurationManager.AppSettings["SMTPPassword"];
            }
            if (ConfigurationManager.AppSettings["EnableSSL"] != "")
            {
                enableSSL = ConfigurationManager.AppSettings["EnableSSL"];
            }
            try
            {
                // An empty or missing FromAddress makes MailAddress throw, which the catch turns
                // into a false result.
                System.Net.Mail.MailAddress fromAddress = new System.Net.Mail.MailAddress(FromEmailID, FromEmailName);
                mm.From = fromAddress;
                //if the url is of the production server then actual emails will be sent otherwise mails will be sent to the 
                // address specified in the web config
                if (isLiveURL())
                {
                    if (pcsEmailMessage.To.Count > 0)
                    {
                        foreach (System.Net.Mail.MailAddress toAddress in pcsEmailMessage.To)
                        {
                            mm.To.Add(toAddress);
                        }
                    }
                    if (pcsEmailMessage.CC.Count > 0)
                    {
                        foreach (System.Net.Mail.MailAddress ccAddress in pcsEmailMessage.CC)
                        {
                            mm.CC.Add(ccAddress);
                        }
                    }
                    if (pcsEmailMessage.BCC.Count > 0)
                    {
                        foreach (System.Net.Mail.MailAddress bccAddress in pcsEmailMessage.BCC)
                        {
                            mm.Bcc.Add(bccAddress);
                        }
                    }
                }
                else
                {
                    if (pcsEmailMessage.To.Count > 0)
                    {
                        foreach (System.Net.Mail.MailAddress toAddress in pcsEmailMessage.To)
                        {
                            mm.To.Add(new MailAddress(ConfigurationManager.AppSettings["TestMailAddress"],toAddress.DisplayName));
                        }
                    }
                    if (pcsEmailMessage.CC.Count > 0)
                    {
                        foreach (System.Net.Mail.MailAddress ccAddress in pcsEmailMessage.CC)
                        {
                            mm.CC.Add(new MailAddress(ConfigurationManager.AppSettings["TestMailAddress"], ccAddress.DisplayName));
                        }
                    }
                    if (pcsEmailMessage.BCC.Count > 0)
                    {
                        foreach (System.Net.Mail.MailAddress bccAddress in pcsEmailMessage.BCC)
                        {
                            mm.Bcc.Add(new MailAddress(ConfigurationManager.AppSettings["TestMailAddress"], bccAddress.DisplayName));
                        }
                    }
                }
                mm.Subject = pcsEmailMessage.Subject;
                mm.Body = pcsEmailMessage.Body;
                mm.IsBodyHtml = pcsEmailMessage.IsBodyHtml;
                if (pcsEmailMessage.Attachments.Count > 0)
                {
                    foreach (string attachmentAddress in pcsEmailMessage.Attachments)
                    {
                        // Each entry is a file path opened by Attachment; a missing file throws
                        // and aborts the send.
                        mm.Attachments.Add(new Attachment(attachmentAddress));
                    }
                }
                mm.Priority = pcsEmailMessage.Priority;

                sc.Host = Host;
                // Authenticates only when SMTPEmailId is non-blank; a missing key makes Trim
                // throw, which is caught below. With credentials, EnableSSL goes through
                // Convert.ToBoolean, so anything but true or false (in any case) throws.
                // SmtpClient rejects a Port left at 0 in either branch, which also ends in the
                // catch.
                if (SMTPEmailId.Trim() != String.Empty)//if the EMAil id is null dont use authentication
                {
                    sc.UseDefaultCredentials = false;
                    sc.Credentials = new System.Net.NetworkCredential(SMTPEmailId, SMTPPassword);
                    sc.Port = Port;
                    sc.EnableSsl = Convert.ToBoolean(enableSSL);
                }
                else
                {
                    sc.UseDefaultCredentials = true;
                    sc.Port = Port;
                }
                sc.Send(mm);
                res = true;
            }
            catch (Exception ex)
            {
                // Every failure after the settings are read lands here, is logged under MailError
                // and leaves res false.
                AppLog.TraceError("MailError", ex.ToString());
            }
            finally
            {
                // Disposing the MailMessage also releases any attachment files it opened.
                mm.Dispose();
                sc.Dispose();
            }
            AppLog.TraceError("ForgotPasswordChange", "Inner send mail ended");
            return res;
        }
        /// <summary>
        /// Returns true unconditionally, so SendEmail always uses the real recipient addresses and
        /// never TestMailAddress.
        /// </summary>
        public bool isLiveURL()
        {
            return true;
        }
    }
}
