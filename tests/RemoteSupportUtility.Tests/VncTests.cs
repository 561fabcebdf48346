using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SolreRia;
using Xunit;

namespace RemoteSupportUtility.Tests
{
    public class VncTests
    {
        static readonly string Server = Path.Combine(Globals.WinVncAppDataPath, "winvnc.exe");
        static readonly string ServerLog = Path.Combine(Globals.WinVncAppDataPath, "winvnc.log");

        public VncTests()
        {
            Directory.CreateDirectory(Globals.WinVncAppDataPath);
            File.Copy(Path.Combine(Host.Bin, "winvnc.exe"), Server, true);
            File.Delete(ServerLog);
        }

        static void Check(MainForm form, string radioButton)
        {
            Host.Ui(() => { Host.Find<RadioButton>(form, radioButton).Checked = true; });
        }

        [Fact]
        public void AllowStartsTheServerRestartRenewsItDisableEndsIt()
        {
            using (new Service())
            {
                MainForm form = Host.Open();
                try
                {
                    Check(form, "rbRemoteAccessAllow");
                    Assert.True(Host.WaitUntil(() => Host.VncServers().Length == 1));
                    string started = Host.VncServers().Single();
                    Assert.Contains("-id:5001 -run", started);
                    Assert.True(Host.WaitUntil(() => File.Exists(ServerLog)));
                    Assert.Contains("-id:5001 -run", File.ReadAllText(ServerLog));

                    Host.Ui(() => Host.Find<Button>(form, "btnRestartSession").PerformClick());
                    Assert.True(Host.WaitUntil(() => Host.VncServers().Length == 1 && Host.VncServers()[0] != started));
                    Assert.Contains("-id:5001 -run", Host.VncServers().Single());

                    Check(form, "rbRemoteAccessDisable");
                    Assert.True(Host.WaitUntil(() => Host.VncServers().Length == 0));
                }
                finally
                {
                    Check(form, "rbRemoteAccessDisable");
                    Host.Close(form);
                }
            }
        }

        [Fact]
        public void SavedAllowStartsTheServerOnLoadAndExitEndsIt()
        {
            using (new Service())
            {
                RegistryKey settings = Host.Settings;
                settings.SetValue("remoteAccessAllow", true);
                settings.Flush();
                Process program = StartTests.StartProgram("");
                try
                {
                    Assert.True(Host.WaitUntil(() => Host.VncServers().Length == 1, 20000));
                    Assert.Contains("-id:5001 -run", Host.VncServers().Single());

                    Assert.True(StartTests.StartProgram("/close").WaitForExit(15000));
                    Assert.True(program.WaitForExit(5000));
                    Assert.Empty(Host.VncServers());
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                    // Started by the program's runtime copy, a server left behind would pass for the program.
                    foreach (string server in Host.VncServers())
                        Process.GetProcessById(int.Parse(server.Split(' ')[0])).Kill();
                }
            }
        }

        [Fact]
        public void MissingServerIsLoggedAndTheWindowGoesOn()
        {
            File.Delete(Server);
            using (new Service())
            {
                Host.WithWindow(form =>
                {
                    Check(form, "rbRemoteAccessAllow");
                    Assert.Contains("VNC server not found", Program.log.text);
                    Assert.Empty(Host.VncServers());

                    Host.Ui(() => Host.Find<Button>(form, "btnRestartSession").PerformClick());
                    Assert.Equal("1001", Host.Text(form, "textStatusSupportCaseId"));
                });
            }
        }
    }
}
