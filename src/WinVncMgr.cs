using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SolreRia
{
    /// <summary>
    /// Runs the VNC server (winvnc.exe in Globals.WinVncAppDataPath) while remote access is
    /// allowed.
    /// </summary>
    class WinVncMgr
    {
        public int vncId = 0;

        private bool m_allowAccess = false;
        private Process m_process = null;

        public WinVncMgr()
        {
            // A technician can't connect while the program is closed.
            Application.ApplicationExit += (object sender, EventArgs e) => { Stop(); };
        }

        public bool allowAccess
        {
            get
            {
                return m_allowAccess;
            }
            set
            {
                m_allowAccess = value;
                if (value)
                    Start();
                else
                    Stop();
            }
        }

        public void Restart()
        {
            Stop();
            Start();
        }

        private void Start()
        {
            if (m_process != null && !m_process.HasExited)
                return;

            try
            {
                Directory.CreateDirectory(Globals.WinVncAppDataPath);
                string exePath = Path.Combine(Globals.WinVncAppDataPath, "winvnc.exe");
                if (!File.Exists(exePath))
                {
                    Program.log.LogF("VNC server not found: {0}", exePath);
                    return;
                }

                ProcessStartInfo info = new ProcessStartInfo(exePath, string.Format("-id:{0} -run", vncId));
                info.UseShellExecute = false;
                info.WorkingDirectory = Globals.WinVncAppDataPath;
                m_process = Process.Start(info);
                Program.log.LogF("VNC server started (id {0}).", vncId);
            }
            catch (Exception ex)
            {
                Program.log.LogF("VNC server failed to start: {0}", ex.Message);
            }
        }

        private void Stop()
        {
            if (m_process == null)
                return;

            try
            {
                if (!m_process.HasExited)
                {
                    m_process.Kill();
                    m_process.WaitForExit(5000);
                }
                m_process = null;
                Program.log.Log("VNC server stopped.");
            }
            catch (Exception)
            {
            }
        }
    }
}
