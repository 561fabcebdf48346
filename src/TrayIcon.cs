using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolreRia;

namespace TrayIconLib
{
    /// <summary>
    /// The program's icon in the notification area, shown while the main window is minimized.
    /// </summary>
    class TrayIcon
    {
        public NotifyIcon notifyIcon = new NotifyIcon();

        public TrayIcon()
        {
            notifyIcon.Icon = (Icon)new ComponentResourceManager(typeof(MainForm)).GetObject("$this.Icon");
            notifyIcon.Text = Consts.AppName;
            notifyIcon.DoubleClick += (object sender, EventArgs e) =>
            {
                Program.mainForm.WindowState = FormWindowState.Normal;
            };
        }

        public void Show()
        {
            notifyIcon.Visible = true;
        }

        public void Hide()
        {
            notifyIcon.Visible = false;
        }
    }
}
