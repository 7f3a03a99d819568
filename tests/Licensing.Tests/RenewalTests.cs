using System.Text;
using WeldaLio.Bo;
using WeldaLio.Constants;
using Xunit;

namespace Licensing.Tests
{
    public class RenewalTests
    {
        private static string Code(string kind, string payload)
        {
            return kind + "p-" + payload + "-" + HashCalculator.ComputeHash(Encoding.UTF8.GetBytes(payload)).ToString("X");
        }

        [Fact]
        public void OfflineRenewalAnswersUndecodableCodesAndIgnoresEmptyOnes()
        {
            using (var project = new TestProject(ProtectionScheme.Offline))
            {
                var service = new RenewalService(project.Options);
                string licence = Code("L", "QUJDREVGR0hJSktMTU5PUA==");

                // Well formed, but its payload is not encrypted with the project's offline key.
                Assert.Equal(ClientRenewalResponseCode.WrongRenewalCode, service.GetRenewal(Code("R", "QUJDREVGR0hJSktMTU5PUA=="), licence).ClientResponseCode);
                Assert.Equal(ClientRenewalResponseCode.WrongRenewalCode, service.GetRenewal("R-not-a-code", licence).ClientResponseCode);
                Assert.Null(service.GetRenewal("", licence));
                Assert.Null(service.GetRenewal(Code("R", "QUJD"), ""));
            }
        }
    }
}
