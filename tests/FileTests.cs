/*
 * Checks files and names the service produces beside its jobs: the QR image a loyalty redemption
 * writes, and the counter inside the stored name each uploaded document gets.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static PELMETIA.Tests.Service;

namespace PELMETIA.Tests
{
    // Files the jobs write beside the ones their job tests read back (receipt PDF, KYC images, profile address).
    public class FileTests
    {
        [Fact]
        public void LoyaltyRedemptionWritesItsQrImage()
        {
            string refno = (string)Call("AddCustomerLoyaltyRedeem", new { loyalityPointRedeemRequest = new { } })["CustLtMail"][0]["refno"];
            byte[] image = File.ReadAllBytes(Path.Combine(Root, "src", "QRCODE", refno + ".jpg"));
            // The first four bytes must be the PNG signature, whatever extension the file name
            // carries.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, image.Take(4));
        }

        [Fact]
        public void DocuploadsNamesEachDocumentWithARisingCounter()
        {
            int Counter(string name)
            {
                string details = (string)Call("Docuploads", new { objDocuploadrequest = new { custid = "1313", deviceId = "J13", CustDoc = new[] { new { CustDocName = name } } } })["ApiResponse"]["Details"];
                // The stored name must end in eight digits, underscore, six digits, underscore,
                // the counter, a dot and the extension.
                var match = Regex.Match(details, @"\d{8}_\d{6}_(\d+)\.(\w+)$");
                Assert.Equal(Path.GetExtension(name).TrimStart('.'), match.Groups[2].Value);
                return int.Parse(match.Groups[1].Value);
            }

            int first = Counter("passport.pdf");
            Assert.True(Counter("visa.png") > first);
            // Ten calls running at once must still get ten different counters.
            int[] together = Enumerable.Range(0, 10).AsParallel().WithDegreeOfParallelism(10).Select(i => Counter("page" + i + ".jpg")).ToArray();
            Assert.Equal(10, together.Distinct().Count());
        }
    }
}
