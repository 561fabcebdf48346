using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using SolreRia;
using Xunit;

namespace RemoteSupportUtility.Tests
{
    public class AutoStartTests
    {
        const string RunValue = "SolreRia.com Remote Support Utility";

        [Fact]
        public void LoadWritesTheRunEntryAndTheCheckBoxRemovesAndRestoresIt()
        {
            Host.ResetSettings("http://127.0.0.1:1/api/");
            RegistryKey run = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            run.SetValue(RunValue, "\"/opt/other/program.exe\"");
            string expected = string.Format("\"{0}\" /startminimized", Process.GetCurrentProcess().MainModule.FileName);
            Host.WithWindow(form =>
            {
                Assert.Equal(expected, run.GetValue(RunValue));
                Assert.Equal(1, Host.Settings.GetValue("autoStart"));

                Host.Ui(() => { Host.Find<CheckBox>(form, "cbAutoStart").Checked = false; });
                Assert.Null(run.GetValue(RunValue));
                Assert.Equal(0, Host.Settings.GetValue("autoStart"));

                Host.Ui(() => { Host.Find<CheckBox>(form, "cbAutoStart").Checked = true; });
                Assert.Equal(expected, run.GetValue(RunValue));
                Assert.Equal(1, Host.Settings.GetValue("autoStart"));
            });
        }
    }
}
