using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SolreRia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RemoteSupportUtility.Tests
{
    /// <summary>
    /// What the tests share: the registry keys that Windows and Program.Main create, one UI thread
    /// for the forms, the support service stand-in and the VNC server stand-in's processes.
    /// </summary>
    static class Host
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(Host).Assembly.Location) + "/";
        static Control s_ui;

        static Host()
        {
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            Directory.CreateDirectory(Globals.AppDataPath);
            // A local, not s_ui: the thread may not touch Host's statics before this constructor ends.
            Control ui = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            s_ui = ui;
        }

        public static RegistryKey Settings
        {
            get { return Registry.CurrentUser.CreateSubKey(Consts.AppRegKeyPath); }
        }

        /// <summary>
        /// Settings as on a first start, with the service at url.
        /// </summary>
        public static void ResetSettings(string url)
        {
            RegistryKey key = Settings;
            foreach (string name in key.GetValueNames())
                key.DeleteValue(name);
            key.SetValue("serviceUrl", url);
            key.Flush();
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)s_ui.Invoke(func);
        }

        public static void Ui(Action action)
        {
            s_ui.Invoke(action);
        }

        /// <summary>
        /// Opens the main window as Program.Main does, on the UI thread.
        /// </summary>
        public static MainForm Open()
        {
            return Ui(() =>
            {
                Program.log = new Logger();
                MainForm form = new MainForm();
                Program.mainForm = form;
                form.Show();
                return form;
            });
        }

        /// <summary>
        /// Disposes the window and ends its case listener, which would go on polling in this process.
        /// </summary>
        public static void Close(MainForm form)
        {
            Ui(() => form.Dispose());
            ((ZenroliaServiceEventListener)typeof(MainForm).GetField("m_eventListener", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enable = false;
        }

        /// <summary>
        /// Runs test with a newly opened main window, which it closes after.
        /// </summary>
        public static void WithWindow(Action<MainForm> test)
        {
            MainForm form = Open();
            try
            {
                test(form);
            }
            finally
            {
                Close(form);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Form form, string name)
        {
            return Ui(() => Find<Control>(form, name).Text);
        }

        public static bool WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            return SpinWait.SpinUntil(() => { Thread.Sleep(50); return condition(); }, milliseconds);
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static Process Start(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        /// <summary>
        /// Pids and command lines of the running VNC server stand-ins.
        /// </summary>
        public static string[] VncServers()
        {
            return Directory.GetDirectories("/proc").Select(dir =>
            {
                try
                {
                    return Path.GetFileName(dir) + " " + File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                }
                catch (Exception)
                {
                    return "";
                }
            }).Where(line => line.Contains("winvnc.exe")).ToArray();
        }
    }

    /// <summary>
    /// The support service stand-in on a port of its own, with serviceUrl at it and the rest of the
    /// settings as on a first start.
    /// </summary>
    sealed class Service : IDisposable
    {
        public readonly string Url;
        readonly Process m_process;

        public Service()
        {
            int port = Host.FreePort();
            Url = string.Format("http://127.0.0.1:{0}/api/", port);
            m_process = Host.Start("mono", string.Format("\"{0}SupportService.exe\" \"{0}cases.json\" {1}", Host.Bin, port));
            Host.ResetSettings(Url);
            Assert.True(Host.WaitUntil(() =>
            {
                try
                {
                    new WebClient().DownloadString(Url + "case-by-ip");
                    return true;
                }
                catch (WebException)
                {
                    return false;
                }
            }), "the support service stand-in did not start");
        }

        /// <summary>
        /// The technician's side: changes a case and raises its revision.
        /// </summary>
        public void Technician(int caseId, string form)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                client.UploadString(string.Format("{0}technician?caseId={1}", Url, caseId), form);
            }
        }

        public void Dispose()
        {
            m_process.Kill();
            m_process.WaitForExit();
        }
    }
}
