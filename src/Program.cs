using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SolreRia
{
    static class Program
    {
        public static Logger log = new Logger();
        public static MainForm mainForm = null;

        [STAThread]
        static void Main()
        {
            if (Environment.GetCommandLineArgs().Contains<string>("/close"))
            {
                ExistingInstance.Close();
                return;
            }

            if (ExistingInstance.IsRunning())
            {
                ExistingInstance.Show();
                return;
            }

            Directory.CreateDirectory(Globals.AppDataPath);
            Globals.BaseRegKey.CreateSubKey(Consts.AppRegKeyPath).Close();

            ExistingInstance.StartSignalMonThread();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mainForm = new MainForm();
            Application.Run(mainForm);
        }
    }
}
