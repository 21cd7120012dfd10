/*
 * Checks three of the facade's rules in-process, with no server running: spelling an amount in
 * words, naming a fee period, and deciphering an incoming value. Each test compares one call's
 * result against its expected output.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace PELMETIA.Tests
{
    // The facade's own rules that need no server.
    public class RulesTests
    {
        private readonly WS_MobileAPICALLS service = new WS_MobileAPICALLS();

        [Theory]
        [InlineData(7, "QAR", "QAR Seven Only")]
        [InlineData(10, "QAR", "QAR Ten Only")]
        [InlineData(13, "QAR", "QAR Thirteen Only")]
        [InlineData(45, "QAR", "QAR Fourty Five Only")]
        [InlineData(305, "QAR", "QAR Three Hundred Five Only")]
        [InlineData(2015300, "usd", "USD Two Million Fifteen Thousand Three Hundred Only")]
        [InlineData(12.5, "QAR", "QAR Twelve And 50/100 Only")]
        [InlineData(0.75, "QAR", "QAR Zero And 75/100 Only")]
        public void ToWordsSpellsTheAmountWithItsCurrency(double amount, string currency, string words)
        {
            // Runs of whitespace are collapsed to one space and trimmed, so only the words are
            // pinned and not the spacing. A fractional part is expected as hundredths, so 12.5
            // becomes "And 50/100". The lowercase "usd" is expected back in upper case.
            Assert.Equal(words, Regex.Replace(service.ToWords(amount, currency), @"\s+", " ").Trim());
        }

        [Theory]
        [InlineData("1", "3", "Month,March")]
        [InlineData("2", "2", "Quarter,Quarter 2")]
        [InlineData("3", "1", "Half Year,First Half")]
        [InlineData("4", "2026", "Annual,2026")]
        [InlineData("6", "Term 1", "Period,Term 1")]
        [InlineData("1", "13", "")]
        [InlineData("5", "1", "")]
        public void GetSchoolDetailsNamesTheFeePeriod(string feeStructure, string feeValue, string period)
        {
            // A month value of 13 and a structure of "5" are both expected to give an empty string
            // rather than a period name.
            Assert.Equal(period, service.GetSchoolDetails(feeStructure, feeValue));
        }

        [Fact]
        public void GetOutDataValueDeciphersAndGivesZeroForInputThatIsNotBase64()
        {
            // Enciphers the value as the method is expected to decipher it: TripleDES in ECB mode
            // with PKCS7 padding, keyed by the 16-byte MD5 hash of a UTF-32 phrase.
            var provider = new TripleDESCryptoServiceProvider
            {
                Key = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF32.GetBytes("YOUR_DECRYPTION_KEY")),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            byte[] plain = Encoding.UTF32.GetBytes("482913");
            string enciphered = Convert.ToBase64String(provider.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));

            Assert.Equal("482913", WS_MobileAPICALLS.GetOutDataValue(enciphered));
            // Input that is not Base64 must yield "0" instead of throwing.
            Assert.Equal("0", WS_MobileAPICALLS.GetOutDataValue("not base64!"));
        }
    }
}
