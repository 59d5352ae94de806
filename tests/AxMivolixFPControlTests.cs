using System.Windows.Forms;
using AxMelreRa;
using Xunit;

namespace MelreRa.Tests
{
    public class AxMivolixFPControlTests
    {
        [Fact]
        public void EveryMemberThrowsBeforeTheControlExists()
        {
            using (var control = new AxMivolixFPControl())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.LastResultCode);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ExtendedLicenseLottery = "x");
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.authorizeSales(1, 1m));
            }
        }
    }
}
