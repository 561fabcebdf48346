using System;
using System.Threading;
using System.Windows.Forms;
using SolreRia;
using Xunit;

namespace RemoteSupportUtility.Tests
{
    public class NetworkTests
    {
        static void Click(MainForm form, string button)
        {
            Host.Ui(() => Host.Find<Button>(form, button).PerformClick());
        }

        [Fact]
        public void UpdatePingsTheServiceHostAndResetClears()
        {
            Host.ResetSettings("http://127.0.0.1:1/api/");
            Host.WithWindow(form =>
            {
                Click(form, "btnUpdateNetStats");
                Assert.StartsWith("Last: ", Host.Text(form, "tbLatencyInfo"));
                Assert.Equal("0/1 (0.0%)", Host.Text(form, "tbPktLossInfo"));

                Click(form, "btnResetNetStats");
                Assert.Equal("0/0 (0.0%)", Host.Text(form, "tbPktLossInfo"));
                Assert.Equal("Last: 0.0 ms (Avg: 0.0 ms)", Host.Text(form, "tbLatencyInfo"));
            });
        }

        [Fact]
        public void HostThatDoesNotResolveCountsAsLoss()
        {
            // A label over 63 characters: the resolver refuses it without asking any server.
            Host.ResetSettings("http://" + new string('a', 64) + ".invalid/api/");
            Host.WithWindow(form =>
            {
                Click(form, "btnUpdateNetStats");
                Assert.Equal("no response (Avg: 0.0 ms)", Host.Text(form, "tbLatencyInfo"));
                Assert.Equal("1/1 (100.0%)", Host.Text(form, "tbPktLossInfo"));
            });
        }

        [Fact]
        public void AutoUpdatePingsUntilTurnedOff()
        {
            Host.ResetSettings("http://127.0.0.1:1/api/");
            NetworkStatus status = new NetworkStatus();
            status.AutoUpdate = true;
            Assert.True(Host.WaitUntil(() => status.PingsSent >= 1, Consts.NetStatsAutoUpdateInterval + 2000));
            status.AutoUpdate = false;
            int sent = status.PingsSent;
            Thread.Sleep(Consts.NetStatsAutoUpdateInterval + 500);
            Assert.Equal(sent, status.PingsSent);
        }
    }
}
