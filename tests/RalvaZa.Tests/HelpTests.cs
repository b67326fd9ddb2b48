using System.Linq;
using App.Licensing;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class HelpTests
    {
        [Fact]
        public void UpdateCheckOffersTheUpdateServersNewerVersionOnly()
        {
            TestDatabase.Create();
            using (StandIn server = new StandIn("update_server.py", "9.1.0.0"))
            using (DialogCloser closer = new DialogCloser())
            {
                AppConfiguration.ServerUrl = server.Url("version");
                Utils.CheckUpdatesNet();
                Assert.Single(closer.Closed);
                Assert.Contains("نسخه جدید نرم افزار آماده دریافت است.", closer.Texts[0]);
            }
            using (StandIn server = new StandIn("update_server.py", "4.8.0.0"))
            using (DialogCloser closer = new DialogCloser())
            {
                AppConfiguration.ServerUrl = server.Url("version");
                Utils.CheckUpdatesNet();
                Assert.Empty(closer.Closed);
            }
        }
    }
}
