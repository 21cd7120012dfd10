using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PELMETIA.Tests
{
    // Calls the running service as the mobile app does: JSON POST /WS_MobileAPICALLS.asmx/<Method>.
    public static class Service
    {
        public const string Url = "http://127.0.0.1:8090/WS_MobileAPICALLS.asmx/";

        private static readonly HttpClient Client = new HttpClient();

        public static JToken Call(string method, object body)
        {
            var content = new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");
            var response = Client.PostAsync(Url + method, content).Result;
            string text = response.Content.ReadAsStringAsync().Result;
            Xunit.Assert.True(response.IsSuccessStatusCode, method + ": " + text);
            return JObject.Parse(text)["d"];
        }
    }
}
