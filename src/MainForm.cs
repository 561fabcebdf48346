using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using TrayIconLib;
using Microsoft.Win32;

namespace SolreRia
{
    public partial class MainForm : Form
    {
        TrayIcon m_tray = new TrayIcon();
        bool m_bMinimized = false;

        WinVncMgr m_vncMgr;
        AdvForm m_advForm = null;

        int m_caseId = 0;
        string m_caseSecretCode = "";
        int m_nVncId = 0;
        string m_strVncKeyUrl = "";

        NetworkStatus m_netStatus = new NetworkStatus();
        ZenroliaServiceEventListener m_eventListener = new ZenroliaServiceEventListener();

        public MainForm()
        {
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + string.Format(" - {0}", Globals.AppVersion);

            Program.log.logTextChanged += new Logger.LogTextChangedHandler(log_logTextChanged);
            Program.log.Log("Application starting.");

            if (System.Environment.GetCommandLineArgs().Contains<string>("/startminimized"))
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
            }
            else
            {
                Imports.SetForegroundWindow(this.Handle);
            }

            m_netStatus.updated += new NetworkStatus.NetStatsUpdatedHandler(m_netStatus_updated);
            m_vncMgr = new WinVncMgr();

            m_eventListener.serviceEvent += new ZenroliaServiceEventListener.ServiceEventHandler(m_eventListener_serviceEvent);

            RegistryKey key = Globals.BaseRegKey.OpenSubKey(Consts.AppRegKeyPath);
            Int32.TryParse(key.GetValue("caseId", "").ToString(), out m_caseId);
            m_caseSecretCode = key.GetValue("caseSecretCode", "").ToString();

            m_nVncId = (int)key.GetValue("vncId", 0);

            this.cbAutoStart.Checked = ((int)key.GetValue("autoStart", 1)) != 0;
            UpdateAutoStartRegVal();

            if (m_caseId == 0)
            {
                try
                {
                    ZenroliaService.CaseIdInfo info = ZenroliaService.QueryCaseInfoForClientsIp();
                    m_caseId = info.caseId;
                    m_caseSecretCode = info.secretCode;
                }
                catch (Exception)
                {

                }
            }

            if (m_caseId != 0)
            {
                this.textSupportCode.Text = m_caseId.ToString();
            }
            this.textSecretCode.Text = m_caseSecretCode;


            if (m_caseId > 0 && m_caseSecretCode.Length > 0)
            {
                UpdateClientInfo();
            }

            bool bRemoteAccessAllow;
            Boolean.TryParse(key.GetValue("remoteAccessAllow", false).ToString(), out bRemoteAccessAllow);
            if (bRemoteAccessAllow)
            {
                rbRemoteAccessAllow.Checked = true;
            }

            UpdateAccessReqIndicator();

            updateDataTimer.Start();
        }

        private void m_eventListener_serviceEvent()
        {
            UpdateClientInfo();
        }

        private void m_netStatus_updated()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                float latency = m_netStatus.LastPingsLatency;
                float avg = m_netStatus.AvgLatency;

                string strLatency = latency < 0.0f ? "no response" : string.Format("Last: {0:0.0} ms", latency);

                tbLatencyInfo.Text = string.Format("{0} (Avg: {1:0.0} ms)", strLatency, avg);
                tbPktLossInfo.Text = string.Format("{0}/{1} ({2:0.0}%)", m_netStatus.FailedPings, m_netStatus.PingsSent, m_netStatus.PercentPktLoss);
            }));
        }

        void log_logTextChanged() 
        {
            this.Invoke(new MethodInvoker(() => 
            {
                tbLog.Text = Program.log.text;
                tbLog.SelectionStart = tbLog.TextLength;
                tbLog.ScrollToCaret();    
            }));
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && MessageBox.Show("Are you sure you want to exit the SolreRia.com Remote Support Utility?  A technician will not be able to connect to help you while it's closed.",
                    "Are you sure?", 
                    MessageBoxButtons.OKCancel, 
                    MessageBoxIcon.Asterisk)== DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            m_tray.Hide();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (!m_bMinimized)
                {
                    m_bMinimized = true;
                    ShowInTaskbar = false;
                    m_tray.Show();
                }
            }
            else
            {
                if (m_bMinimized)
                {
                    m_bMinimized = false;
                    ShowInTaskbar = true;
                    m_tray.Hide();
                    Imports.SetForegroundWindow(Program.mainForm.Handle);
                }
            }
        }

        // Special handling for key-presses.
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A))
            {
                // Ctrl+Shift+A
                if (this.m_advForm == null)
                {
                    this.m_advForm = new AdvForm();
                    this.m_advForm.FormClosed += (object o, FormClosedEventArgs args) => { m_advForm = null;};
                    this.m_advForm.Show();
                }
                return true; // indicate that you handled this keystroke
            }

            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void linkHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://SolreRia.com");
        }

        private void updateDataTimer_Tick(object sender, EventArgs e)
        {
            UpdateClientInfo();
        }


        private void btnApplyCaseInfo_Click(object sender, EventArgs e)
        {
            try
            {
                m_caseId = 0;
                Int32.TryParse(textSupportCode.Text, out m_caseId);
                m_caseSecretCode = textSecretCode.Text;

                RegistryKey key = Globals.BaseRegKey.OpenSubKey(Consts.AppRegKeyPath, true);
                key.SetValue("caseId", textSupportCode.Text);
                key.SetValue("caseSecretCode", m_caseSecretCode);

                ClearClientInfoUi();

                UpdateClientInfo();
            }
            catch (Exception ) { }
        }

        private void rbRemoteAccessAllow_CheckedChanged(object sender, EventArgs e)
        {
            RegistryKey key = Globals.BaseRegKey.OpenSubKey(Consts.AppRegKeyPath, true);
            key.SetValue("remoteAccessAllow", rbRemoteAccessAllow.Checked);
            UpdateAccessReqIndicator();

            m_vncMgr.vncId = m_nVncId;

            m_vncMgr.allowAccess = rbRemoteAccessAllow.Checked;
        }

        private void cbAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAutoStartRegVal();
        }

        private void btnRestartSession_Click(object sender, EventArgs e)
        {
            if (rbRemoteAccessAllow.Checked)
            {
                m_vncMgr.Restart();
            }
        }

        



        private void UpdateAutoStartRegVal()
        {
            string strKeyDisplayName = "SolreRia.com Remote Support Utility";
            string exePath = string.Format("\"{0}\" /startminimized", Process.GetCurrentProcess().MainModule.FileName);

            RegistryKey Settings = Globals.BaseRegKey.OpenSubKey(Consts.AppRegKeyPath, true);
            Settings.SetValue("autoStart", cbAutoStart.Checked ? 1 : 0);

            RegistryKey key = Globals.BaseRegKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if (cbAutoStart.Checked)
            {
                string path = (string)key.GetValue(strKeyDisplayName);
                if (path != null && path != exePath)
                    key.DeleteValue(strKeyDisplayName);

                key.SetValue(strKeyDisplayName, exePath);
            }
            else
            {
                if (key.GetValue(strKeyDisplayName) != null)
                    key.DeleteValue(strKeyDisplayName);
            }
        }

        private void ClearClientInfoUi()
        {
            textStatusSupportCaseId.Text = "";
            textStatusAccessReq.Text = "";
            textCaseStatus.Text = "";
        }

        private void UpdateAccessReqIndicator()
        {
            bool bPicShown = picAccessRequested.Visible;
            bool bShowPic = false;
            if (textStatusAccessReq.Text == "Yes" && !rbRemoteAccessAllow.Checked)
            {
                bShowPic = true;
            }

            if (bPicShown != bShowPic)
            {
                picAccessRequested.Visible = bShowPic;
                if (bShowPic)
                {
                    this.m_tray.notifyIcon.ShowBalloonTip(7500,
                        "SolreRia.com",
                        "Remote computer access requested from technician",
                        ToolTipIcon.Info);
                }
            }
        }

        private void UpdateClientInfo()
        {
            if (m_caseId <= 0 || m_caseSecretCode.Length == 0)
                return;

            try
            {
                if (m_caseId != m_eventListener.CaseId || m_caseSecretCode != m_eventListener.CaseAuthCode)
                {
                    m_eventListener.Enable = false;
                    m_eventListener.CaseId = m_caseId;
                    m_eventListener.CaseAuthCode = m_caseSecretCode;
                    m_eventListener.Enable = true;
                }

                ZenroliaService.ClientCaseInfo info = ZenroliaService.GetClientCaseInfo(m_caseId, m_caseSecretCode);

                textStatusSupportCaseId.Text = info.caseId.ToString();
                textStatusAccessReq.Text = info.remoteAccessRequested > 0 ? "Yes" : "No";
                textCaseStatus.Text = info.caseStatus;

                int oldVncId = m_nVncId;

                m_nVncId = info.vncId;
                m_strVncKeyUrl = info.vncKeyUrl;


                if (m_nVncId != oldVncId)
                {
                    RegistryKey key = Globals.BaseRegKey.OpenSubKey(Consts.AppRegKeyPath, true);
                    key.SetValue("vncId", m_nVncId);
                }

                UpdateAccessReqIndicator();
            }
            catch (Exception ){ }

        }

        private void btnSupportStatusPopup_Click(object sender, EventArgs e)
        {
            SupportStatusPopup popup = new SupportStatusPopup();
            popup.Show();
        }

        private void btnUpdateNetStats_Click(object sender, EventArgs e)
        {
            m_netStatus.Ping();
        }

        private void btnResetNetStats_Click(object sender, EventArgs e)
        {
            m_netStatus.Clear();
        }

        private void cbAutoUpdateNetStats_CheckedChanged(object sender, EventArgs e)
        {
            m_netStatus.AutoUpdate = this.cbAutoUpdateNetStats.Checked;
        }

    }
}
