using Xunit;

namespace DorlaLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheProgramStartsWithItsDataAndOpensTheConnectionTestAndTheIpSearch()
        {
            Ui.RunProgram(main =>
            {
                Assert.True(main.Visible);
                Assert.Equal("DorlaLor", main.Text);
                Assert.Equal("127.0.0.2", GlobalClass1.m_MacIpAddress);

                Ui.Click(main, "buttonConnect");
                var connect = Ui.Open<ConnectForm>();
                Assert.Equal("Ethernet communication check (connection test)", connect.Text);
                Assert.Equal("10001", Ui.Field<System.Windows.Forms.TextBox>(connect, "textBoxPort1").Text);

                Ui.Click(main, "buttonIpAddSearch");
                var search = Ui.Open<IpAddSearcForm>();
                Assert.Equal("IP address search", search.Text);
                Assert.Equal("Search", Ui.Field<System.Windows.Forms.Button>(search, "buttonSearch").Text);
            });
        }
    }
}
