/*
 * Declares P/Invoke signatures for three user32 functions: bringing a window to the foreground,
 * changing its show state and posting it a message.
 */
using System;
using System.Runtime.InteropServices;

namespace SolreRia
{
    class Imports
    {
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);      // Show Window 
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);   // Post Messages       
    }
}
