/*
 * Provides helpers for end-to-end tests. They post JSON to the running service, unwrap the "d"
 * member of the reply, and check what the SMS and mail logs received. A test first records a log's
 * size with Length, performs its action, and then passes that offset to Received, which polls for
 * text written after it. Root is found by walking up from the test binaries to the folder that
 * holds start.sh.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PELMETIA.Tests
{
    // Calls the running service as the mobile app does (JSON POST /WS_MobileAPICALLS.asmx/<Method>)
    // and reads what the outside side received: the gateway stand-in's SMS log and the SMTP server's mail log.
    public static class Service
    {
        public const string Url = "http://127.0.0.1:8090/WS_MobileAPICALLS.asmx/";

        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        public static readonly string SmsLog = Path.Combine(Root, "stubs", "logs", "sms.log");
        public static readonly string MailLog = Path.Combine(Root, "run", "mail.log");

        /// <summary>
        /// A single client is shared by every call.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient();

        public static JToken Call(string method, object body)
        {
            var content = new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");
            // The call blocks on Result. A failure status fails the test, with the method name and
            // the reply body in the message.
            var response = Client.PostAsync(Url + method, content).Result;
            string text = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, method + ": " + text);
            return JObject.Parse(text)["d"];
        }

        public static int Status(JToken answer)
        {
            // This throws if the reply has no ApiResponse.StatusCode.
            return (int)answer["ApiResponse"]["StatusCode"];
        }

        public static long Length(string path)
        {
            // A missing log counts as size 0, so a later read starts at the beginning of the file
            // once it exists.
            return File.Exists(path) ? new FileInfo(path).Length : 0;
        }

        // What a log received after `from` once it holds `text` (mail is sent in the background).
        public static string Received(string path, long from, string text)
        {
            string added = string.Empty;
            // Polls up to 50 times, 200 ms apart after the first try, for about 10 s in all, and
            // stops as soon as the text appears.
            for (int i = 0; i < 50 && !added.Contains(text); i++)
            {
                if (i > 0) Thread.Sleep(200);
                if (!File.Exists(path)) continue;
                // ReadWrite sharing lets the log be read while its writer still holds it open.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Reading starts at the recorded offset, so entries from earlier tests can't
                    // satisfy the check.
                    stream.Seek(from, SeekOrigin.Begin);
                    added = new StreamReader(stream).ReadToEnd();
                }
            }
            Assert.Contains(text, added);
            return added;
        }

        /// <summary>
        /// TrimEnd('/') keeps GetDirectoryName from returning the same folder when the path ends
        /// with a slash.
        /// </summary>
        private static string FindRoot(string folder)
        {
            while (!File.Exists(Path.Combine(folder, "start.sh"))) folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            return folder;
        }
    }
}
