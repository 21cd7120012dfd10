/*
 * Exercises the refusal and message rules of the gateway jobs through Call, judging each answer by
 * its Status code and by the text in ApiResponse Details or in the SMS log. SMS tests take the
 * log's length before the call and pass it to Received together with the line they expect. KYC
 * tests build their base64 images from plain text, so a saved file can be read back and compared
 * as text.
 */
using System.IO;
using Xunit;
using static PELMETIA.Tests.Service;

namespace PELMETIA.Tests
{
    // The rules of the jobs that go through the XML gateway: ID register, ID documents, live rates, SMS texts.
    public class GatewayRuleTests
    {
        [Theory]
        [InlineData("31535600001", 2, "Age requirement not met")]
        [InlineData("12345", 3, "No matching ID was found")]
        public void PreRegVerifyOtpRefusesMinorsAndUnknownIds(string idNo, int status, string text)
        {
            // Phone, OTP and expiry are the same as in the J11 pre-registration, so only the ID
            // number changes between status 2 and status 3.
            var answer = Call("PreRegVerifyOTP", new { PreRegVerify = new { Phone = "55111011", OTP = "123456", IDNO = idNo, IDExpiry = "2030-12-31" } });
            Assert.Equal(status, Status(answer));
            Assert.Contains(text, (string)answer["ApiResponse"]["Details"]);
        }

        [Fact]
        public void DocUploadRefusesAnotherIdNumberAndAMissingImage()
        {
            // The images carry a different number from the declared IDNo, so status 4 is expected
            // and no front image may exist under the pre-registration ID plus 800.
            var mismatch = Call("DocUpload", new { DocUploadData = JobTests.Document("120001", "28563412345", "29935600002") });
            Assert.Equal(4, Status(mismatch));
            Assert.False(File.Exists(Path.Combine(Root, "src", "KYC", "Front", "120001800Front.jpeg")));
            // An empty ID number with images that show no number is refused with the same status
            // 4.
            Assert.Equal(4, Status(Call("DocUpload", new { DocUploadData = JobTests.Document("120003", "", "") })));

            // Only the front image is sent, so the answer must name the missing back image field.
            var missing = Call("DocUpload", new { DocUploadData = new { customerPreRegID = "120002", IDNo = "28563412345", Name = "Ali", idFrontBase64 = JobTests.Image("front") } });
            Assert.Equal(2, Status(missing));
            Assert.Contains("RemIdImageBack", (string)missing["ApiResponse"]["Details"]);
        }

        [Fact]
        public void UpdateRejectKycSavesTheImagesOnlyWhenTheIdNumberMatches()
        {
            // writtenId goes into the front image text, and the front name sets all three file
            // names, with b and s appended for the back and selfie.
            object Request(string writtenId, string front, string idNo = "28563412345") => new { objUpdateRejectKyc = new { PreRegID = "1313", CustomerIDNo = idNo, CustomerFirstName = "Ali & Sons", Base64FrontImage = JobTests.Image("ID " + writtenId), Base64BackImage = JobTests.Image("back"), Base64Selfie = JobTests.Image("selfie"), FrontImage = front, BackImage = front + "b", CustImageUp = front + "s" } };

            Assert.Equal(1, Status(Call("UpdateRejectKycOperation", Request("28563412345", "J13reject.jpeg"))));
            Assert.Equal("ID 28563412345", File.ReadAllText(Path.Combine(Root, "src", "KYC", "Front", "J13reject.jpeg")));

            // the name the phone sends may carry its own folders: the image still lands in the KYC folder
            Assert.Equal(1, Status(Call("UpdateRejectKycOperation", Request("28563412345", "/storage/emulated/0/DCIM/J13path.jpeg"))));
            Assert.True(File.Exists(Path.Combine(Root, "src", "KYC", "Front", "J13path.jpeg")));
            // A missing front name gives status 2, and an empty ID number with an empty written ID
            // gives 4.
            Assert.Equal(2, Status(Call("UpdateRejectKycOperation", Request("28563412345", null))));
            Assert.Equal(4, Status(Call("UpdateRejectKycOperation", Request("", "J13empty.jpeg", ""))));

            // The written ID differs from CustomerIDNo, so the call is refused and no front image
            // is saved.
            Assert.Equal(4, Status(Call("UpdateRejectKycOperation", Request("29935600002", "J13other.jpeg"))));
            Assert.False(File.Exists(Path.Combine(Root, "src", "KYC", "Front", "J13other.jpeg")));
        }

        [Theory]
        [InlineData("203", 1, 0.001 + 1 / 76.4)] // rate configuration Y: margin plus the inverse of the market rate
        [InlineData("164", 1, 1.0)]              // N: the offline rate
        [InlineData("173", 2, 0.0)]              // N, and the market moved past the offline rate
        public void ApiRateTellerRateFollowsTheRateConfiguration(string correspondent, int status, double tellerRate)
        {
            // For correspondent 203 the expected teller rate traces as 1 / 76.4 ≈ 0.013089, plus
            // 0.001, ≈ 0.014089, and it is compared to six decimal places.
            var answer = Call("APIRate", new { objAPIRaterequest = new { remCode = "1818", correspondent, LCAmount = "100", FCAmount = "0" } });
            Assert.Equal(status, Status(answer));
            // Status 2 answers carry no rate, so they are checked by their message only.
            if (status == 2)
                Assert.Contains("market fluctuations", (string)answer["ApiResponse"]["Details"]);
            else
                Assert.Equal(tellerRate, (double)answer["rateOutput"][0]["tellerRate"], 6);
        }

        [Fact]
        public void ForgetPinSendsTheDecipheredOtp()
        {
            long sms = Length(SmsLog);
            Call("ForgetPINWithOTP", new { forgetPIN = new { DeviceId = "J14", Phone = "55114015" } });
            string added = Received(SmsLog, sms, "97455114015\t");
            // The OTP must be exactly six digits right after the comma, and the name may be any
            // text without a comma.
            Assert.Matches(@"97455114015\tDear [^,]+,\d{6} is your OTP for Forgot Pin Request", added);
        }

        [Fact]
        public void ChangePasswordTellsTheCustomerBySms()
        {
            long sms = Length(SmsLog);
            var row = Call("ChangePassword", new { objUser = new { DeviceId = "J14-42" } })["CustomerMail"][0];
            // The expected line is built from the Mobile and FULLNAME fields that the call itself
            // answers, after the 974 prefix and a tab.
            Received(SmsLog, sms, "974" + row["Mobile"] + "\tDear " + row["FULLNAME"] + ", Your PIN changed from Obratro Qatar mobile service.");
        }

        [Theory]
        [InlineData("41000", "Please visit any nearest branch with a valid ID proof. Your Reference no is 41000")]
        [InlineData("41001", "Our representative will contact you as soon as possible. Your Reference no is:41001")]
        public void VerifyNewCustomerOtpSmsDependsOnWhoSubmitted(string customerId, string text)
        {
            long sms = Length(SmsLog);
            // Only the customer ID changes between the cases, yet the SMS text changes, and each
            // text carries that ID as its reference number.
            Call("VerifyNewCustomerOTP", new { custOTPData = new { CustomerID = customerId } });
            Received(SmsLog, sms, text);
        }

        [Theory]
        [InlineData("ResendOTPWithMPIN", "is your OTP for Forgot Pin resend OTP Request")]
        [InlineData("ResendCustRegOTP", "is your OTP to verify your account")]
        public void ResendOtpTextNamesItsRequest(string method, string text)
        {
            long sms = Length(SmsLog);
            // Each method expects its own wrapper name, so the body is chosen by method, and both
            // answers give the OTP that must come just before the text.
            var row = Call(method, method == "ResendOTPWithMPIN" ? (object)new { resendOTP = new { DeviceId = "J15", Phone = "55115016" } } : new { custResendOTP = new { } })["CustomerMail"][0];
            Received(SmsLog, sms, row["OTP"] + " " + text);
        }
    }
}
