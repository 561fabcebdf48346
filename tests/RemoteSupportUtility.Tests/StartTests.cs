using System;
using System.Diagnostics;
using System.IO;
using SolreRia;
using Xunit;

namespace RemoteSupportUtility.Tests
{
    /// <summary>
    /// The built program, started as its users start it (the start command's launcher), on the display.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Starts the exe with the runtime copy named as the program, as stubs/run does.
        /// </summary>
        public static Process StartProgram(string arguments)
        {
            return Host.Start(Host.Bin + "RemoteSupportUtility", string.Format("\"{0}RemoteSupportUtility.exe\" {1}", Host.Bin, arguments));
        }

        static bool HasWindow(bool visible)
        {
            Process search = Host.Start("xdotool", string.Format("search {0} --name \"SolreRia.com Support Utility\"", visible ? "--onlyvisible" : ""));
            search.WaitForExit();
            return search.ExitCode == 0;
        }

        [Fact]
        public void SecondStartEndsAndRestoresTheMinimizedFirst()
        {
            Host.ResetSettings("http://127.0.0.1:1/api/");
            Process first = StartProgram("/startminimized");
            try
            {
                // Without a window manager Mono does not always keep a window minimized, so the
                // restore is seen as the show signal taken by the first and its window shown.
                Assert.True(Host.WaitUntil(() => HasWindow(false), 20000));

                Process second = StartProgram("");
                Assert.True(second.WaitForExit(15000));
                Assert.False(first.HasExited);
                Assert.True(Host.WaitUntil(() => !File.Exists(Globals.SignalShowAppFilePath) && HasWindow(true)));
            }
            finally
            {
                first.Kill();
            }
        }

        [Fact]
        public void CloseEndsTheFirst()
        {
            Host.ResetSettings("http://127.0.0.1:1/api/");
            Process first = StartProgram("");
            try
            {
                Assert.True(Host.WaitUntil(() => HasWindow(true), 20000));

                Process closer = StartProgram("/close");
                Assert.True(closer.WaitForExit(15000));
                Assert.True(first.WaitForExit(5000));
            }
            finally
            {
                if (!first.HasExited)
                    first.Kill();
            }
        }
    }
}
