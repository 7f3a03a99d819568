using WeldaLio.Constants;
using Xunit;

namespace Licensing.Tests
{
    /// <summary>
    /// The library's online calls against the licence server stand-in, which refuses each one, and
    /// with the stand-in stopped.
    /// </summary>
    public class OnlineTests
    {
        [Fact]
        public void ActivationIsRefusedByTheServerAndFailsWithoutIt()
        {
            using (var standIn = new StandIn())
            {
                var manager = new ActivationManager(standIn.Options);
                Assert.Equal(ClientActivationResponseCode.NoTrialPeriod, manager.Activate().ClientResponseCode);
                standIn.Stop();
                Assert.Null(manager.Activate());
            }
        }
    }
}
