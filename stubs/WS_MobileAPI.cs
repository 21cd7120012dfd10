// Stand-in for the company's core MobileAPI SOAP service (its customers, beneficiaries, rates and
// transactions live in the company's database, which is not to be had). No database: each answer
// is built from its request. Served beside the application so that the proxy
// PELMETIA.MobileAPI.WS_MobileAPI reaches it through the MobileAPIURL setting.
using System;
using System.Web.Services;
using PELMETIA.MobileAPI;

namespace PELMETIA.Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class WS_MobileAPI : WebService
    {
        [WebMethod]
        public FetchContactusResponse FetchContactus(FetchContactusRequest FetchContact)
        {
            return new FetchContactusResponse { ApiResponse = Ok("Contact details."), conatctus = "Contact us from device " + FetchContact.DeviceID };
        }

        private static ApiResponseData Ok(string message)
        {
            return new ApiResponseData { StatusCode = 1, Message = message, TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }
    }
}
