/*
 * Holds an outgoing mail's recipients, attachment paths and content for MobMailFactory.SendEmail;
 * the constructor gives empty lists, an HTML body and normal priority.
 */
using System.Collections;
using System.Net.Mail;

namespace PELMETIA.MobMails
{
    public class MobMail
    {
        public MobMail()
        {
            this.To = new ArrayList();
            this.BCC = new ArrayList();
            this.CC = new ArrayList();

            this.Attachments = new ArrayList();

            this.IsBodyHtml = true;

            this.Priority = MailPriority.Normal;
        }

        /// <summary>
        /// Untyped lists: SendEmail casts To, CC and BCC items to MailAddress and Attachments items
        /// to path strings.
        /// </summary>
        public ArrayList To { get; set; }

        public ArrayList BCC { get; set; }

        public ArrayList CC { get; set; }

        public ArrayList Attachments { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string Header { get; set; }

        public bool IsBodyHtml { get; set; }

        public MailPriority Priority { get; set; }
    }
}
