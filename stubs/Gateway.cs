// Stand-in for the company's XML gateway "PBC" (settings PostURLPath / PostURLPathQCB): SMS (EMS/SendSMS),
// national ID register check (QCB/IDcheck), IDmission document validation (IDM/IdMissionValidateId) and
// live rates (<code>/GetRate). Reads the posted ServiceRequest XML and answers a ServiceResult XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace PELMETIA.Stubs
{
    public class Gateway : IHttpHandler
    {
        private static readonly object SmsLogLock = new object();

        // Settlement currency -> payout currency: exchange rate (payout units per settlement unit),
        // flat service charge and backend charges (both in the settlement currency).
        private static readonly Dictionary<string, decimal[]> Rates = new Dictionary<string, decimal[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "QAR->INR", new[] { 22.85m, 15m, 5m } },
            { "QAR->PKR", new[] { 76.40m, 15m, 5m } },
            { "QAR->PHP", new[] { 15.60m, 15m, 5m } },
            { "QAR->BDT", new[] { 32.80m, 15m, 5m } },
            { "USD->INR", new[] { 83.25m, 4m, 1m } },
        };

        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            string answer;
            try
            {
                var request = new XmlDocument { XmlResolver = null };
                request.LoadXml(body);
                answer = Dispatch(request);
            }
            catch (XmlException ex)
            {
                answer = Result("2", "PBC001", "Invalid request XML", ex.Message, null);
            }

            context.Response.ContentType = "application/xml";
            context.Response.ContentEncoding = new UTF8Encoding(false);
            context.Response.Write(answer);
        }

        private static string Dispatch(XmlDocument request)
        {
            string code = Text(request, "/ServiceRequest/PBCDetail/PBCServiceCode");
            string method = Text(request, "/ServiceRequest/PBCDetail/PBCServiceMethod");

            if (Is(method, "GetRate")) return Rate(request); // service code comes from the core's rateInput row
            if (Is(code, "EMS") && Is(method, "SendSMS")) return Sms(request);
            if (Is(code, "QCB") && Is(method, "IDcheck")) return IdCheck(request);
            if (Is(code, "IDM") && Is(method, "IdMissionValidateId")) return IdMission(request);
            return Result("2", "PBC002", "Unknown service", "No service " + code + "/" + method, null);
        }

        // EMS / SendSMS: one line per SMS in <stubs>/logs/sms.log: "yyyy-MM-dd HH:mm:ss<TAB>number<TAB>text".
        private static string Sms(XmlDocument request)
        {
            string number = Text(request, "/ServiceRequest/SendSMS/BenfMobileNo");
            string text = Text(request, "/ServiceRequest/SendSMS/Reason");
            if (number.Length == 0)
                return Result("2", "EMS001", "Mobile number missing", "BenfMobileNo is empty", null);

            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                + "\t" + OneLine(number) + "\t" + OneLine(text) + Environment.NewLine;
            string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "logs");
            lock (SmsLogLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "sms.log"), line, new UTF8Encoding(false));
            }
            // Success is answered once the line is in the log, and no message is delivered to the
            // number, so a real SMS service's delivery failures never reach the caller here.
            return Result("1", "0", "SUCCESS", "SMS sent", null);
        }

        // QCB / IDcheck: an 11-digit Qatar ID "CYYNNNSSSSS" (C 2 = 1900s, 3 = 2000s; YY year of birth;
        // NNN ISO numeric nationality). Born 01-01 of that year; gender M when the last digit is odd, else F.
        private static string IdCheck(XmlDocument request)
        {
            string id = Text(request, "/ServiceRequest/IDcheck/RemIDNumber");
            if (!Regex.IsMatch(id, "^[23][0-9]{10}$"))
                return Result("2", "QCB001", "No matching ID was found", "No matching ID was found", null);

            int year = (id[0] == '2' ? 1900 : 2000) + int.Parse(id.Substring(1, 2), CultureInfo.InvariantCulture);
            int lastDigit = id[10] - '0';
            var detail = new List<KeyValuePair<string, string>>
            {
                Pair("IDNumber", id),
                Pair("FirstName", "NULL"),
                Pair("SecondName", "NULL"),
                Pair("ThirdName", "NULL"),
                Pair("FourthName", "NULL"),
                Pair("FifthName", "NULL"),
                Pair("Status", "NULL"),
                Pair("Gender", lastDigit % 2 == 1 ? "M" : "F"),
                Pair("DateOFBirth", year.ToString("0000", CultureInfo.InvariantCulture) + "-01-01"),
                Pair("Nationality", id.Substring(3, 3)),
            };
            return Result("1", "0", "SUCCESS", "ID found", detail);
        }

        // IDM / IdMissionValidateId: all three images must be present and base64; no OCR: the "extracted"
        // ID number is a number written as text in the front image (a test document), else the one sent,
        // and the names are split from RemFullName (first / middle... / last word).
        private static string IdMission(XmlDocument request)
        {
            foreach (string image in new[] { "RemIdImageFront", "RemIdImageBack", "Selfie" })
            {
                string value = Text(request, "/ServiceRequest/RemDetail/" + image);
                if (value.Length == 0)
                    return Result("2", "IDM001", "Image missing", image + " is missing", null);
                if (!IsBase64(value))
                    return Result("2", "IDM002", "Invalid image", image + " is not valid base64", null);
            }

            string[] names = Text(request, "/ServiceRequest/RemDetail/RemFullName")
                .Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string first = names.Length > 0 ? names[0] : string.Empty;
            string last = names.Length > 1 ? names[names.Length - 1] : string.Empty;
            string middle = names.Length > 2 ? string.Join(" ", names, 1, names.Length - 2) : string.Empty;

            Match written = Regex.Match(Encoding.ASCII.GetString(Convert.FromBase64String(Text(request, "/ServiceRequest/RemDetail/RemIdImageFront"))), @"\d{6,}");
            var detail = new List<KeyValuePair<string, string>>
            {
                Pair("ExtractedIdNumber", written.Success ? written.Value : Text(request, "/ServiceRequest/RemDetail/RemIDNumber")),
                Pair("ExtractedFirstname", first),
                Pair("ExtractedMiddlename", middle),
                Pair("ExtractedLastName", last),
            };
            return Result("1", "0", "SUCCESS", "Document validated", detail);
        }

        // GetRate: LCAmount > 0 wins: CollectAmount = LC, TotalPayoutAmount = LC * rate;
        // otherwise FCAmount > 0: TotalPayoutAmount = FC, CollectAmount = FC / rate (both rounded to 2 places).
        // TotalCollectAmount = CollectAmount + ServiceCharge.
        private static string Rate(XmlDocument request)
        {
            string settle = Text(request, "/ServiceRequest/RateDetail/SettlementCurCode");
            string pay = Text(request, "/ServiceRequest/RateDetail/PayCurCode");
            if (pay.Length == 0) pay = Text(request, "/ServiceRequest/RateDetail/PayCurName");

            decimal[] row;
            if (!Rates.TryGetValue(settle + "->" + pay, out row))
                return Result("2", "RATE001", "Rate not available", "No rate for " + settle + "->" + pay, null);
            decimal rate = row[0], charge = row[1], backend = row[2];

            decimal lc = Amount(Text(request, "/ServiceRequest/RateDetail/LCAmount"));
            decimal fc = Amount(Text(request, "/ServiceRequest/RateDetail/FCAmount"));
            decimal collect, payout;
            if (lc > 0)
            {
                collect = Round(lc);
                payout = Round(lc * rate);
            }
            else if (fc > 0)
            {
                payout = Round(fc);
                collect = Round(fc / rate);
            }
            else
                return Result("2", "RATE002", "Amount missing", "Neither LCAmount nor FCAmount is above zero", null);

            var detail = new List<KeyValuePair<string, string>>
            {
                Pair("SettlementCurCode", settle.ToUpperInvariant()),
                Pair("PayCurCode", pay.ToUpperInvariant()),
                Pair("ExchangeRate", rate.ToString(CultureInfo.InvariantCulture)),
                Pair("ServiceCharge", Money(charge)),
                Pair("CollectAmount", Money(collect)),
                Pair("TotalCollectAmount", Money(collect + charge)),
                Pair("TotalPayoutAmount", Money(payout)),
                Pair("BackendCharges", Money(backend)),
            };
            return Result("1", "0", "SUCCESS", "Rate fetched", detail);
        }

        private static string Result(string flag, string errorCode, string message, string description,
            List<KeyValuePair<string, string>> detail)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ServiceResult");
            doc.AppendChild(root);
            Add(root, "Result_Flag", flag);
            Add(root, "Error_Code", errorCode);
            Add(root, "Error_Message", message);
            Add(root, "Error_Description", description);
            if (detail != null)
            {
                XmlElement resultDetail = doc.CreateElement("ResultDetail");
                root.AppendChild(resultDetail);
                foreach (var field in detail) Add(resultDetail, field.Key, field.Value);
            }
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" + doc.OuterXml;
        }

        private static void Add(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = value ?? string.Empty;
            parent.AppendChild(element);
        }

        private static KeyValuePair<string, string> Pair(string name, string value)
        {
            return new KeyValuePair<string, string>(name, value);
        }

        private static string Text(XmlDocument doc, string xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? string.Empty : node.InnerText.Trim();
        }

        private static bool Is(string value, string expected)
        {
            return string.Equals(value, expected, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsBase64(string value)
        {
            try { return Convert.FromBase64String(value).Length > 0; }
            catch (FormatException) { return false; }
        }

        private static decimal Amount(string value)
        {
            decimal amount;
            return decimal.TryParse(value.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount : 0m;
        }

        private static decimal Round(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        private static string Money(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string OneLine(string value)
        {
            return value.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
        }
    }
}
