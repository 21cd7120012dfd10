/*
 * Turns a MobMail into a System.Net.Mail message and sends it synchronously over SMTP, reading the
 * server, sender and credential settings from appSettings on every call. SendEmail copies
 * recipients, subject, body, HTML flag, attachment paths and priority onto a MailMessage and
 * configures an SmtpClient in one of two credential modes. isLiveURL picks between sending to the
 * given recipients and redirecting to a test address. Failures from the try block onward are
 * logged and returned as false, and both the message and the client are disposed there.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Mail;
using PELMETIA.AppClasses;
using PELMETIA.MobMails;
namespace PELMETIA.MobMailFactorys
{
    public class MobMailFactory
    {
        public MobMailFactory()
        {

        }

        public bool SendEmail(MobMail pcsEmailMessage)
        {
            bool returnValue = false;

            MailMessage mMessage = new MailMessage();
            SmtpClient smtpClient = new SmtpClient();
            string fromId = "";

            string fromName = "";
            string smtpServer = "";
            int smtpPort = 0;
            string username = "";
            string password = "";
            string enableSSL = "true";

            // AppSettings returns null for a missing key, and null passes these != "" checks. So a
            // missing key overwrites the default with null, while a key set to an empty value
            // keeps the default.
            if (System.Configuration.ConfigurationManager.AppSettings["FromAddress"] != "")
            {
                fromId = System.Configuration.ConfigurationManager.AppSettings["FromAddress"];
            }

            if (System.Configuration.ConfigurationManager.AppSettings["FromAddressFriendlyName"] != "")
            {
                fromName = System.Configuration.ConfigurationManager.AppSettings["FromAddressFriendlyName"];
            }
            if (System.Configuration.ConfigurationManager.AppSettings["SMTPHost"] != "")
            {
                smtpServer = System.Configuration.ConfigurationManager.AppSettings["SMTPHost"];
            }
            if (System.Configuration.ConfigurationManager.AppSettings["SMTPPort"] != "")
            {
                // This runs before the try block, so a non-numeric SMTPPort throws out of
                // SendEmail instead of returning false. A missing key gives null, which
                // Convert.ToInt32 turns into 0.
                smtpPort = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SMTPPort"]);
            }
            if (System.Configuration.ConfigurationManager.AppSettings["SMTPEmailId"] != "")
            {
                username = System.Configuration.ConfigurationManager.AppSettings["SMTPEmailId"];
            }
            if (System.Configuration.ConfigurationManager.AppSettings["SMTPPassword"] != "")
            {
                password = System.Configuration.ConfigurationManager.AppSettings["SMTPPassword"];
            }
            if (System.Configuration.ConfigurationManager.AppSettings["EnableSSL"] != "")
            {
                enableSSL = System.Configuration.ConfigurationManager.AppSettings["EnableSSL"];
            }

            try
            {
                // MailAddress throws for a null, empty or malformed FromAddress, which is caught
                // below and makes the method return false.
                MailAddress fromAddress = new MailAddress(fromId, fromName);
                mMessage.From = fromAddress;

                // In live mode To, CC and BCC are copied as given, and each item must already be a
                // MailAddress because the foreach casts it.
                if (isLiveURL())
                {

                    if (pcsEmailMessage.To.Count > 0)
                    {
                        foreach (MailAddress address in pcsEmailMessage.To)
                        {
                            mMessage.To.Add(address);

                        }
                    }
                    if (pcsEmailMessage.CC.Count > 0)
                    {
                        foreach (MailAddress address in pcsEmailMessage.CC)
                        {
                            mMessage.CC.Add(address);

                        }
                    }
                    if (pcsEmailMessage.BCC.Count > 0)
                    {
                        foreach (MailAddress address in pcsEmailMessage.BCC)
                        {
                            mMessage.Bcc.Add(address);
                        }
                    }
                }
                else
                {

                    // In test mode each To recipient becomes the TestMailAddress setting with its
                    // original display name, and CC and BCC are dropped. For example, two To
                    // entries give two copies of the test address.
                    if (pcsEmailMessage.To.Count > 0)
                    {
                        foreach (MailAddress address in pcsEmailMessage.To)
                        {
                            mMessage.To.Add(new MailAddress(System.Configuration.ConfigurationManager.AppSettings["TestMailAddress"], address.DisplayName));

                        }
                    }
                }
                mMessage.Subject = pcsEmailMessage.Subject;

                mMessage.Body = pcsEmailMessage.Body;

                mMessage.IsBodyHtml = pcsEmailMessage.IsBodyHtml;

                // Each attachment entry is a file path that is opened here, so a missing file
                // aborts the send with a false return.
                foreach (string file in pcsEmailMessage.Attachments)
                {
                    mMessage.Attachments.Add(new System.Net.Mail.Attachment(file));
                }

              

                mMessage.Priority = pcsEmailMessage.Priority;

                smtpClient.Host = smtpServer;

                if (username.Trim() != string.Empty)
                {
                    //if EMAIL creds have been provided, used it, otherwise use default
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = new NetworkCredential(username, password);

                    // The Port setter rejects 0, which both a blank and a missing SMTPPort
                    // produce, so a port must be configured in either branch.
                    smtpClient.Port = smtpPort;
                    smtpClient.EnableSsl = Convert.ToBoolean(enableSSL);
                    // SecurityProtocol is process-wide, and the second assignment replaces the
                    // first, leaving only TLS 1.2 for this and every later connection.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                }
                else
                {
                    // EnableSsl is not touched in this branch, so EnableSSL has no effect when no
                    // username is configured.
                    smtpClient.UseDefaultCredentials = true;

                    smtpClient.Port = smtpPort;
                }

                smtpClient.Send(mMessage);
                returnValue = true;
            }

            catch (Exception ex)
            {
                AppLog.TraceService("MObileAPIServiceErrorLog", ex.ToString());
                
            }
            finally
            {
                // Disposing the message also releases the attachment streams opened above.
                mMessage.Dispose();
                smtpClient.Dispose();
            }
            return returnValue;
        }

        /// <summary>
        /// Always returns true, so SendEmail takes the live-recipient branch on every call.
        /// </summary>
        public bool isLiveURL()
        {
            return true;
        }

    }
}
