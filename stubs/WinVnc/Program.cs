// Stand-in for the VNC server (winvnc.exe) that RemoteSupportUtility's WinVncMgr starts; the real
// server is not rebuilt. It appends its command line to winvnc.log in its own folder and runs until
// it is ended.
using System;
using System.IO;
using System.Threading;

namespace WinVnc
{
    class Program
    {
        static void Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            File.AppendAllText(Path.Combine(folder, "winvnc.log"), string.Join(" ", args) + Environment.NewLine);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
