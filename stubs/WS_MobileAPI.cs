// Stand-in for the company's core MobileAPI SOAP service (its customers, beneficiaries, rates and
// transactions live in the company's database, which is not to be had). No database: each answer
// is built from its request. Served beside the application so that the proxy
// PELMETIA.MobileAPI.WS_MobileAPI reaches it through the MobileAPIURL setting.
using System;
using System.Linq;
using System.Web.Services;
using PELMETIA.MobileAPI;

namespace PELMETIA.Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public partial class WS_MobileAPI : WebService
    {
        private static readonly Random Numbers = new Random();

        [WebMethod]
        public FetchContactusResponse FetchContactus(FetchContactusRequest FetchContact)
        {
            return new FetchContactusResponse { ApiResponse = Ok("Contact details"), conatctus = "Contact us from device " + FetchContact.DeviceID };
        }

        // StatusCode 1: done.
        private static ApiResponseData Ok(string message, string details = null)
        {
            return new ApiResponseData { StatusCode = 1, Message = message, Details = details, TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        // StatusCode 2: a field that the operation needs is empty.
        private static ApiResponseData Refused(string message)
        {
            return new ApiResponseData { StatusCode = 2, Message = message, TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        private static bool Empty(params string[] values)
        {
            return values.Any(string.IsNullOrEmpty);
        }

        // A fresh OTP or reference number of the given length.
        private static string NewNumber(int digits)
        {
            lock (Numbers)
            {
                return Numbers.Next(1, 10).ToString() + string.Concat(Enumerable.Range(1, digits - 1).Select(i => Numbers.Next(10)));
            }
        }
    }
}
