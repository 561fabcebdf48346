/*
 * Holds the app's fixed names and URLs, and keeps to one running instance by passing signals
 * through files. ExistingInstance.Get finds another process with the same name. Show and Close do
 * not talk to that process directly. Instead they write a signal file under the per-user folder
 * that Globals builds. In the running instance, the thread from StartSignalMonThread polls for
 * those files, deletes each one it finds and runs the matching action on Program.mainForm's UI
 * thread. Close also waits for the other process to exit and kills it after five seconds.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Threading;

namespace SolreRia
{
    class Consts
    {
        public const string CompanyName = "SolreRia.example";
        public const string AppName = "RemoteSupportUtility";

        // app info
        public const string HomepageUrl = "http://SolreRia.example";
        public const string LatestVerInfoUrl = "http://solreria.example/RemoteSupportUtilityLatestVersion.json.txt";
        public const string LatestDevVerInfoUrl = "http://solreria.example/RemoteSupportUtilityLatestVersion-dev.json.txt";
        public const string DealsXmlUrl = "http://solreria.example/deals-pcapp.xml";
        public const string ServiceUrl = "http://solreria.example/api/";
        public const string AutoStartRegName = "SolreRia.example Remote Support Utility";


        public const string CompanyRegKeyPath   = @"SOFTWARE\SolreRia.example";
        public const string AppRegKeyPath       = @"SOFTWARE\SolreRia.example\RemoteSupportUtility";

        public const int NetStatsAutoUpdateInterval     = 2500;
    }

    class ExistingInstance
    {
        /// <summary>
        /// Set by the first StartSignalMonThread call, so later calls do not start a second
        /// monitor.
        /// </summary>
        private static Thread signalMonThread = null;

        public static bool IsRunning()
        {
            return Get() != null;
        }
        public static Process Get()
        {           
            try
            {
                var currentProcess = Process.GetCurrentProcess();
                // Names must match exactly and case-sensitively, and this process's own Id is
                // skipped. The first match wins. Any exception yields null, so IsRunning then
                // reports false.
                return Process.GetProcesses().Where(process => process.Id != currentProcess.Id && process.ProcessName.Equals(currentProcess.ProcessName, StringComparison.Ordinal)).FirstOrDefault();
            }
            catch (Exception)
            {
            }
            return null;
        }
        public static void Close()
        {
            try
            {
                var process = ExistingInstance.Get();
                if (process == null)
                    return;

                // request process close via file monitoring
                try
                {
                    // A failed write is ignored, but the wait below still runs. If the other
                    // process does not exit by itself, the wait ends in a kill.
                    File.WriteAllText(Globals.SignalCloseAppFilePath, "this file is used to trigger closing the SolreRia remote support utility");
                }
                catch (Exception)
                {
                }

                // wait for proc to exit (polled: under Mono, WaitForExit does not wait for a process
                // that this one did not start)
                if (!SpinWait.SpinUntil(() => process.HasExited, 5000))
                {
                    // Reached when HasExited is still false after 5000 ms of polling.
                    MessageBox.Show("Forcing kill process.");
                    process.Kill();
                }
            }
            catch (Exception)
            {
            }
        }
        public static void Show()
        {
            try
            {
                var process = ExistingInstance.Get();
                if (process == null)
                    return;

                try
                {
                    // Unlike Close, Show does not wait. It returns as soon as the file is written.
                    File.WriteAllText(Globals.SignalShowAppFilePath, "this file is used to trigger showing the SolreRia remote support utility");
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
        
        public static void StartSignalMonThread()
        {
            if (signalMonThread == null)
            {
                // Threads are foreground by default, so this loop keeps the process alive until it
                // breaks on a disposed form or a close signal.
                signalMonThread = new Thread(new ParameterizedThreadStart(SignalMonThread));
                signalMonThread.Start();
            }
        }
        private static void SignalMonThread(object data)
        {
            while (true)
            {                
                // Until Program.mainForm is assigned, the loop only sleeps and checks again. Once
                // the form is disposed, the monitor stops.
                if (Program.mainForm != null && Program.mainForm.IsDisposed)
                    break;                

                if (Program.mainForm != null)
                {
                    // monitor for signal: show
                    if (File.Exists(Globals.SignalShowAppFilePath))
                    {
                        try
                        {
                            // The file is deleted first so that each signal is acted on once. If
                            // the delete fails, the file stays and the action repeats on the next
                            // pass.
                            File.Delete(Globals.SignalShowAppFilePath);
                        }
                        catch (Exception)
                        {
                        }
                        // Invoke blocks this thread until the UI thread has applied the change.
                        // Setting Normal restores a minimized window.
                        Program.mainForm.Invoke(new MethodInvoker(() => { 
                            Program.mainForm.WindowState = FormWindowState.Normal;
                        }));
                    }
                    // monitor for signal: close
                    if (File.Exists(Globals.SignalCloseAppFilePath))
                    {
                        try
                        {
                            File.Delete(Globals.SignalCloseAppFilePath);
                        }
                        catch (Exception)
                        {
                        }
                        // The thread stops after asking the app to exit, so a close signal is
                        // handled only once. Exit runs on the UI thread, whose loop it ends.
                        Program.mainForm.Invoke(new MethodInvoker(Application.Exit));
                        break;
                    }
                }
                Thread.Sleep(500);
            }
        }
        
    }

    class Globals
    {
        public static float AppVersion;

        public static RegistryKey BaseRegKey = Registry.CurrentUser;        
        public static string AppDataPath;
        public static string WinVncAppDataPath;

        public static string SignalShowAppFilePath;
        public static string SignalCloseAppFilePath;

        static Globals()
        {
            var version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            // Major and minor are joined as text and parsed with the invariant culture, so the dot
            // is read as a decimal point. For example, version 2.10 parses to 2.1, the same value
            // as 2.1.
            AppVersion = float.Parse(string.Format("{0}.{1}", version.Major, version.Minor), CultureInfo.InvariantCulture);

            // This is the per-user roaming application data folder. The constructor only builds
            // paths and creates no directory.
            AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"SolreRia.example\RemoteSupportUtility");
            WinVncAppDataPath = Path.Combine(AppDataPath, @"winvnc");
            SignalShowAppFilePath = Path.Combine(AppDataPath, "SignalShowApp");
            SignalCloseAppFilePath = Path.Combine(AppDataPath, "SignalCloseApp");
        }
    }
}
