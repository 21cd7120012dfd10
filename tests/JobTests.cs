/*
 * Runs each job once against the live service the way the mobile app does, sending a body that
 * mostly wraps its fields in the name the method expects and reading fields from the JSON answer.
 * Side effects are checked where they land: the SMS and mail logs, the request log, and files
 * under src such as KYC images and the receipt PDF. J12 and J20 derive fresh IDs from the clock,
 * so each run writes new file names. Document and Image are shared with the gateway rule tests to
 * build KYC requests whose image text records the ID number written on it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;
using static PELMETIA.Tests.Service;

namespace PELMETIA.Tests
{
    // One test a job (J1 to J22), each through the running service as the mobile app calls it.
    public class JobTests
    {
        [Fact]
        public void J01_ServiceUp()
        {
            // HelloWorld answers a bare string, not an object with ApiResponse.
            Assert.Equal("Hello World", (string)Call("HelloWorld", new { }));
        }

        [Fact]
        public void J02_ContactUsAnswersAndMailsTheCustomer()
        {
            // Reads the conatctus field as the name stands and expects the device ID sent to come
            // back in it.
            Assert.Contains("J02-device", (string)Call("FetchContactus", new { FetchContact = new { DeviceID = "J02-device" } })["conatctus"]);

            long mail = Length(MailLog);
            var answer = Call("AddContactUs", new { contactUsReq = new { } });
            // The mail log must gain a letter that greets the customer by the CustName the call
            // answered and carries the fixed subject line.
            string received = Received(MailLog, mail, "Dear " + answer["CustName"]);
            Assert.Contains("Subject: Obratro Qatar - We have received your message", received);
        }

        [Fact]
        public void J03_LiveChat()
        {
            Assert.Equal(1, Status(Call("LiveChatOpr", new { LiveChat = new { } })));
        }

        [Fact]
        public void J04_ProfilePictureAnswersTheImageAddress()
        {
            var answer = Call("AddProfilePic", new { ProfilePic = new { deviceId = "J04" } });
            // The image address is absolute and ends in Profile_ plus the device ID, and
            // EditProfile for the same device must echo that ID.
            Assert.Equal("http://127.0.0.1:8090/ProfileImages/Profile_J04.jpg", (string)answer["imgName"]);
            Assert.Contains("J04", (string)Call("EditProfile", new { EditProfile = new { deviceId = "J04" } })["ApiResponse"]["Details"]);
        }

        [Fact]
        public void J05_InquiriesAndFeedback()
        {
            var answer = Call("AddFeedback", new { FeedbackReq = new { deviceId = "J05", name = "Sara", description = "Late payout" } });
            Assert.Contains("Late payout", (string)answer["ApiResponse"]["Details"]);
            var list = Call("feedbacktResponse", new { reqfeedbackList = new { customerID = "5005", deviceId = "J05" } });
            // Assert.All also passes on an empty list, so this only proves that no row belongs to
            // another customer.
            Assert.All(list["FeedBackList"], row => Assert.Equal("5005", (string)row["CustomerID"]));
            Assert.Equal(1, Status(Call("AddInquiry", new { AddInquiryReq = new { deviceId = "J05" } })));
        }

        [Fact]
        public void J06_PromotionsAndReferrals()
        {
            Assert.Contains("6006", (string)Call("AddPromotion", new { req = new { customerId = "6006", deviceId = "J06" } })["ApiResponse"]["Details"]);
            var friends = Call("PromotionReferalFriendList", new { reqCheckPromotion = new { customerID = "6006", mobile = "55106006" } });
            // Exactly two referral rows are expected, each carrying the mobile number sent.
            Assert.Equal(2, friends["ReferalPromoCustList"].Count());
            Assert.All(friends["ReferalPromoCustList"], row => Assert.Equal("55106006", (string)row["Mobile"]));
        }

        [Fact]
        public void J07_LoyaltyApprovalMailsTheMerchant()
        {
            Assert.All(Call("LoltyPTSHistory", new { reqLP = new { customerID = "7007" } })["LpHistoryList"], row => Assert.Equal("7007", (string)row["customerID"]));

            long mail = Length(MailLog);
            // custid, refno and merchantid go as numbers here, while the answer gives refno back
            // as a string.
            var answer = Call("AddMerchantRedeemApprove", new { MerchantRedeemApprove = new { deviceId = "J07", custid = 7007, refno = 70071, merchantid = 17 } });
            Assert.Equal("70071", (string)answer["MerAppLtMail"][0]["refno"]);
            string received = Received(MailLog, mail, "reference number 70071");
            Assert.Contains("reference number 70071 has been approved", received);
            // The recipient header is built from merchant ID 17, so the mail must go to that
            // merchant's name and address.
            Assert.Contains("To: \"Merchant 17\" <merchant17@pelmetia.local>", received);
        }

        [Fact]
        public void J08_Login()
        {
            Assert.Contains("J08", (string)Call("AuthenticateUser", new { signatureData = new { deviceUID = "J08" } })["ApiResponse"]["Details"]);
            var customer = Call("AuthenticateAndFetchCustomerDetailsWithPIN", new { signatureDataWithPIN = new { deviceUID = "J08", mobileNo = "55108008", mPIN = "1234" } })["fetchCustomer"];
            Assert.Equal("55108008", (string)customer["REM_LMOBILE"]);

            // A separate device ID lets this call's log line be told apart from the earlier J08
            // calls, and the trailing space in the search text keeps it from matching longer IDs.
            Assert.Equal(1, Status(Call("AuthenticateUserWithPIN", new { signatureData = new { deviceUID = "J08-pin", mobileNo = "55108008", mPIN = "7391" } })));
            string logged = Received(Path.Combine(Root, "src", "logs", "MobileRequestLog.log"), 0, "DeviceID :J08-pin ");
            // Offset 0 is passed to Received, then the last line for this device is taken and the
            // PIN must not appear in it.
            Assert.DoesNotContain("7391", logged.Split('\n').Last(line => line.Contains("DeviceID :J08-pin ")));
        }

        [Fact]
        public void J09_AppData()
        {
            Assert.Contains("Build 4.2", (string)Call("CheckBuildVersion", new { vers = new { deviceId = "J09", buildVer = "4.2" } })["ApiResponse"]["Details"]);
            var notices = Call("Notification", new { notice = new { DeviceId = "J09", custId = "9009" } })["Notice"];
            // Two notices are expected, and the first must mention the customer ID.
            Assert.Equal(2, notices.Count());
            Assert.Contains("9009", (string)notices[0]["msg"]);
        }

        [Fact]
        public void J10_RegistrationSendsTheOtpBySms()
        {
            long sms = Length(SmsLog);
            var row = Call("AddNewCustomer", new { addCustomerRequest = new { DeviceId = "J10" } })["CustomerMail"][0];
            Assert.Equal("2", (string)row["existCheck"]);
            // The expected SMS line is the 974 prefix, the mobile number, a tab, then the greeting
            // and the OTP with no space after the comma.
            string line = Received(SmsLog, sms, "974" + row["MobileNo"] + "\tDear " + row["CustName"] + "," + row["OTP"] + " is your OTP to verify your account.");
        }

        [Fact]
        public void J11_PreRegistrationFillsTheCustomerFromTheIdRegister()
        {
            long sms = Length(SmsLog);
            var pre = Call("PreRegistration", new { PreRegistrationData = new { Phone = "55111011", IDNo = "28563412345", CustomerName = "Ali Hassan" } });
            // The SMS is matched only as far as the OTP the pre-registration answered.
            Received(SmsLog, sms, "97455111011\tDear Ali Hassan," + pre["CustomerMail"][0]["OTP"]);

            // The request sends no birth date, gender or nationality, so these answer fields must
            // be filled from the ID register.
            var answer = Call("PreRegVerifyOTP", new { PreRegVerify = new { Phone = "55111011", OTP = "123456", IDNO = "28563412345", IDExpiry = "2030-12-31" } });
            Assert.Equal(1, Status(answer));
            Assert.Equal("01/01/1985", (string)answer["DOB"]);
            Assert.Equal("M", (string)answer["Gender"]);
            Assert.Equal("QAT", (string)answer["NationalityValue"]);
        }

        [Fact]
        public void J12_DocumentUploadSavesTheThreeImages()
        {
            // Tick-based ID: ticks ending in 345678 give 12345678, and leading zeros fall away, so
            // 001234 gives 121234.
            string preRegId = "12" + DateTime.Now.Ticks % 1000000;
            var answer = Call("DocUpload", new { DocUploadData = Document(preRegId, "28563412345", "28563412345", "Ali Hassan & Sons") });
            Assert.Equal(1, Status(answer));
            Assert.Equal("Ali", (string)answer["Firstname"]);
            foreach (var side in new[] { "Front", "Back", "Selfie" })
                Assert.Equal("ID 28563412345 " + side, File.ReadAllText(Path.Combine(Root, "src", "KYC", side, preRegId + "800" + (side == "Selfie" ? "Selfee" : side) + ".jpeg")));
            Assert.Equal(1, Status(Call("KycApprove", new { KycApproveData = new { customerPreRegID = preRegId } })));
        }

        [Fact]
        public void J13_ReKycAndDocumentCounter()
        {
            // Unlike DocUpload, which names its files from the pre-registration ID, this request
            // gives the image names itself.
            var answer = Call("Rekyc", new { RekycRequest = new { IDNo = "28563412345", MobNo = "55113013", Name = "Ali Hassan & Sons", base64FrontImage = Image("front"), base64BackImage = Image("back"), base64Selfee = Image("selfie"), DocFrontImageName = "J13front.jpeg", DocBackImageName = "J13back.jpeg", selfieImageName = "J13selfie.jpeg" } });
            Assert.Contains("28563412345", (string)answer["ApiResponse"]["Details"]);
            Assert.Equal("back", File.ReadAllText(Path.Combine(Root, "src", "KYC", "Back", "J13back.jpeg")));
        }

        [Fact]
        public void J14_ActivationSendsTheOtpBySmsAndMail()
        {
            long sms = Length(SmsLog), mail = Length(MailLog);
            var answer = Call("ActivateUserAccount", new { ActivateAccount = new { DeviceId = "J14", Phone = "55114014", IDNo = "28563414014" } });
            string otp = (string)answer["CustomerMail"][0]["OTP"];
            // The SMS greets with Customer plus the ID number rather than a name, and the mail
            // text writes activating in lower case.
            Received(SmsLog, sms, "97455114014\tDear Customer 28563414014, " + otp + " is your OTP for Activating your Obratro Qatar Account");
            Received(MailLog, mail, otp + " is your OTP for activating your Obratro Qatar account");
        }

        [Fact]
        public void J15_ResendOtpBySms()
        {
            long sms = Length(SmsLog);
            var answer = Call("ResendOTP", new { resendOTP = new { DeviceId = "J15", Phone = "55115015" } });
            // The name and OTP both come from the answer's CustomerMail row.
            Received(SmsLog, sms, "97455115015\tDear " + answer["CustomerMail"][0]["FULLNAME"] + ", " + answer["CustomerMail"][0]["OTP"] + " is your OTP for Activating");
            Assert.Equal(1, Status(Call("VerifyOTP", new { verifyOTP = new { DeviceId = "J15" } })));
        }

        [Fact]
        public void J16_AddingABeneficiarySendsItsOtp()
        {
            long sms = Length(SmsLog);
            var answer = Call("AddBeneficiary", new { addBeneficiaryRequest = new { CustomerID = "1616", DeviceId = "J16", BeneName = "RAVI KUMAR" } });
            // The expected text keeps two spaces after the OTP and ends with the beneficiary name
            // sent.
            Received(SmsLog, sms, answer["OTP"] + "  is your OTP for Adding/Updating Beneficiary RAVI KUMAR");
            // Every listed beneficiary must belong to customer 1616, though an empty list also
            // passes.
            Assert.All(Call("FetchBeneficiaryList", new { fetchBeneficiaryRequest = new { CustomerID = "1616" } })["beneData"], row => Assert.Equal("1616", (string)row["REMITTERID"]));
        }

        [Fact]
        public void J17_PayoutLookUps()
        {
            var lookUps = new (string method, object body)[]
            {
                ("FetchProductList", new { fetchProductRequest = new { DestCountry = "IND", currency = "INR" } }),
                ("FetchBankListByCou", new { reqBank = new { cou = "IND" } }),
                ("FetchBranchListByBank", new { reqBranch = new { country = "IND", swiftCode = "SBIN", branchName = "MG ROAD" } }),
                ("FetchStateListByBank", new { reqState = new { bankCode = "SBIN" } }),
                ("FetchDistListByState", new { reqDist = new { beneStateCode = "KL" } }),
                ("FetchUBLBranchList", new { FetchUBLBranchListData = new { DeviceId = "J17", beneBankCode = "UBL" } }),
                ("FetchMobileBranch", new { fetchMobBr = new { } }),
                ("FetchTransferMode", new { objTransferModeRequest = new { DeviceId = "J17" } }),
                ("FetchEZRBranchListByBank", new { objEZRBranch = new { beneBankCode = "1001" } }),
            };
            // The method name is the failure message, so a failing look-up is named in the test
            // output.
            foreach (var (method, body) in lookUps)
                Assert.True(Status(Call(method, body)) == 1, method);
            var banks = Call("FetchBankListByCou", new { reqBank = new { cou = "IND" } });
            // The whole answer is searched as text for the bank code IND01, wherever it sits.
            Assert.Contains("IND01", banks.ToString());
        }

        [Fact]
        public void J18_LiveRateForCorrespondent203()
        {
            Assert.Equal(2, Call("DisplayRate", new { objRate = new { DeviceId = "J18" } })["Rate"].Count());
            // Worked numbers: 1000 local at cost rate 76.4 gives fcAmount 76400, and netAmount is
            // expected at 1015, which is 15 over the local amount.
            var rate = Call("APIRate", new { objAPIRaterequest = new { remCode = "1818", correspondent = "203", LCAmount = "1000", FCAmount = "0" } })["rateOutput"][0];
            Assert.Equal("76.4", (string)rate["costRate"]);
            Assert.Equal("76400", (string)rate["fcAmount"]);
            Assert.Equal("1015", (string)rate["netAmount"]);
        }

        [Fact]
        public void J19_RemittanceAndItsOtp()
        {
            Assert.Contains("J19", (string)Call("Remittance", new { RemittanceRequest = new { DeviceId = "J19" } })["ApiResponse"]["Details"]);
            long sms = Length(SmsLog);
            var row = Call("ResendOTPWithTXN", new { resendOTP = new { DeviceId = "J19" } })["CustomerMail"][0];
            Received(SmsLog, sms, row["OTP"] + " is your OTP to initiate transaction");
            Assert.Equal("PAID", (string)Call("DisplayTransactionStatus", new { objTransactionStatus = new { DeviceId = "J19" } })["TxnStatus"]);
        }

        [Fact]
        public void J20_ReceiptPdfHoldsTheReference()
        {
            // The reference is 2020 followed by the last five tick digits, so each run writes a
            // new receipt.
            string reference = "2020" + DateTime.Now.Ticks % 100000;
            var answer = Call("AddTransReceipt", new { TransReceipt = new { deviceId = "J20", custid = 2020, transrefno = reference } });
            // Pdflinkname is a path relative to src and is opened with iTextSharp.
            var pdf = new iTextSharp.text.pdf.PdfReader(Path.Combine(Root, "src", (string)answer["Pdflinkname"]));
            // The raw page content puts shown text in parentheses before the Tj operator, so the
            // reference must close a string that has a colon before it, and some string must end
            // in ONLY.
            string page = Encoding.ASCII.GetString(pdf.GetPageContent(1));
            Assert.Contains(":" + reference + ")", page);
            Assert.Contains(" ONLY)Tj", page);
            // FetchTXNReceipt for the same reference must give that reference back in its first
            // row.
            Assert.Equal(reference, (string)Call("FetchTXNReceipt", new { objReceipt = new { txnRefNo = reference } })["TxnReceipt"][0]["txnRefNo"]);
        }

        [Fact]
        public void J21_SchoolFees()
        {
            Assert.Equal(2, Call("SchoolList", new { objSchool = new { customerID = "2121" } })["SchoolList"].Count());
            var student = Call("InsertStudent", new { objAddStud = new { customerID = "2121", regNo = "R21", studName = "MARYAM" } });
            Assert.Contains("MARYAM", student["studList"].ToString());
        }

        [Fact]
        public void J22_EzeRemitSync()
        {
            // This method answers JSON as a string, which is parsed here and must be a two-element
            // array.
            Assert.Equal(2, JArray.Parse((string)Call("GetEzeRemitBankData", new { })).Count);
            // The body's fields go unwrapped here, and the answer must be JSON null.
            Assert.Equal(JTokenType.Null, Call("WS_UpdateEzrBranches", new { country = "PAK", currency = "PKR", BankCode = 1001, BankAssignCode = "EZR1001", TransferMode = "BANK", DtBranches = "[]" }).Type);
        }

        /// <summary>
        /// writtenId is the number put into the image text, kept apart from idNo so tests can send
        /// images that show another number or none, and each image text adds its side name.
        /// </summary>
        internal static object Document(string preRegId, string idNo, string writtenId, string name = "Ali Hassan")
        {
            return new { customerPreRegID = preRegId, IDNo = idNo, MobileNo = "55112012", Name = name, idFrontBase64 = Image("ID " + writtenId + " Front"), idBackBase64 = Image("ID " + writtenId + " Back"), idSelfieBase64 = Image("ID " + writtenId + " Selfie") };
        }

        /// <summary>
        /// Base64 of the ASCII text, not a real image, so a saved file can be read back with
        /// ReadAllText and compared with the text.
        /// </summary>
        internal static string Image(string text)
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(text));
        }
    }
}
