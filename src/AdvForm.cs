using System;
using System.Windows.Forms;

namespace SolreRia
{
    /// <summary>
    /// What Globals holds for support, read-only; MainForm opens it with Ctrl+Shift+A.
    /// </summary>
    public partial class AdvForm : Form
    {
        public AdvForm()
        {
            InitializeComponent();

            this.tbInfo.Text = string.Format("Version: {0}\r\nData folder: {1}\r\nVNC folder: {2}",
                Globals.AppVersion, Globals.AppDataPath, Globals.WinVncAppDataPath);
        }
    }
}
