using DataTools;
using Xunit;

namespace MixedPaymentPro.Tests
{
    public class StartTests
    {
        [Fact]
        public void DataConnection_ReadsTheEncryptedSettingsOfAppConfig()
        {
            // Built only to fill the static fields the asserts below read.
            new DataConnection();

            Assert.Contains("Initial Catalog=MixedPayment;", DataConnection.Conn);
            Assert.Contains("Initial Catalog=MixedPaymentWeb;", DataConnection.ConnWeb);
            Assert.Equal(DataConnection.Conn, DataConnection.Connection.ConnectionString);
            Assert.NotNull(DataConnection.ConnectionWeb);
        }
    }
}
