using System.Text;
using WeldaLio.Services;
using Xunit;

namespace Licensing.Tests
{
    public class CodeValidationTests
    {
        private static string Crc(string text)
        {
            return HashCalculator.ComputeHash(Encoding.UTF8.GetBytes(text)).ToString("X");
        }

        [Fact]
        public void OrderCodesAreCheckedForLengthCharactersAndTrialHash()
        {
            Assert.True(OrderCodeValidation.VerifyCode("ABCDEF-GHIJK"));
            Assert.True(OrderCodeValidation.VerifyOrder("ABCDEF-GHIJK"));
            Assert.False(OrderCodeValidation.VerifyCode("AB-CDEFG"));
            Assert.False(OrderCodeValidation.VerifyCode("ABCDEFGHIJK"));
            Assert.False(OrderCodeValidation.VerifyCode("-ABCDEF-GHIJK"));
            Assert.False(OrderCodeValidation.VerifyCode("ABCDEF-GHIJK."));
            Assert.False(OrderCodeValidation.VerifyOrder("ABCDEF-GHIJK;"));
            Assert.True(OrderCodeValidation.VerifyCode(".ABCDEF-GHIJK"));
            Assert.False(OrderCodeValidation.VerifyCode("ABC DEF-GHIJK"));
            Assert.False(OrderCodeValidation.VerifyCode("ABCDEF-GH\"IJK"));

            const string trial = "ABCDE-FGHIp-XYZ";
            Assert.True(OrderCodeValidation.VerifyCode(trial + "=" + Crc(trial)));
            Assert.False(OrderCodeValidation.VerifyCode(trial + "=" + Crc(trial + "0")));
            Assert.False(OrderCodeValidation.VerifyCode(trial));
        }

        [Fact]
        public void OfflineCodesNeedTheirKindAndPayloadChecksum()
        {
            const string payload = "QUJDREVGRw==";
            string licence = "Lp-" + payload + "-" + Crc(payload);
            Assert.True(OfflineCodeChecker.VerifyCode(licence));
            Assert.True(OfflineCodeChecker.VerifyOfflineKeys(" Lp-QUJD REVGRw==\r\n-" + Crc(payload)));
            Assert.False(OfflineCodeChecker.VerifyOrder(licence));
            Assert.False(OfflineCodeChecker.VerifyCode("Lp-" + payload + "-" + Crc(payload + "x")));

            string renewal = "Rp-" + payload + "-" + Crc(payload);
            Assert.True(OfflineCodeChecker.VerifyManualRenewalKeys(renewal));
            Assert.False(OfflineCodeChecker.VerifyCode(renewal));
            Assert.False(OfflineCodeChecker.VerifyOrder(""));
        }
    }
}
