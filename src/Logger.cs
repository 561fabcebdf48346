/*
 * Collects timestamped log lines in memory behind a mutex. After each append or clear it raises
 * logTextChanged on the calling thread, and readers take a full snapshot through text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace SolreRia
{
    class Logger
    {
        private StringBuilder m_logData = new StringBuilder();
        private Mutex m_lock = new Mutex();

        public delegate void LogTextChangedHandler();
        public event LogTextChangedHandler logTextChanged;

        public string text
        {
            get
            {
                m_lock.WaitOne();
                string toReturn = m_logData.ToString();
                m_lock.ReleaseMutex();
                return toReturn;
            }
        }
        /// <summary>
        /// Each entry is the short local time, " - ", the message and CRLF, for example "3:05 PM -
        /// started\r\n" in en-US. The event fires only after the mutex is released.
        /// </summary>
        public void Log(string str)
        {
            m_lock.WaitOne();
            m_logData.Append(DateTime.Now.ToShortTimeString());
            m_logData.Append(" - ");
            m_logData.Append(str);
            m_logData.Append("\r\n");
            m_lock.ReleaseMutex();

            OnLogTextChanged();
        }
        public void LogF(string strFormat, params object[] args)
        {
            Log(String.Format(strFormat, args));
        }
        public void Clear()
        {
            m_lock.WaitOne();
            m_logData.Remove(0, m_logData.Length);
            m_lock.ReleaseMutex();

            OnLogTextChanged();
        }
        protected void OnLogTextChanged()
        {
            // With no subscribers, the change passes silently.
            if (logTextChanged != null)
                logTextChanged();
        }
    }
}
