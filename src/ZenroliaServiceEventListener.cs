using System;
using System.Threading;
using System.Web;

namespace SolreRia
{
    /// <summary>
    /// Long-polls the support service for changes of one case and raises serviceEvent on the
    /// thread that enabled it.
    /// </summary>
    class ZenroliaServiceEventListener
    {
        class CaseEvents
        {
            public long revision { get; set; }
        }

        public delegate void ServiceEventHandler();
        public event ServiceEventHandler serviceEvent;

        public int CaseId = 0;
        public string CaseAuthCode = "";

        private object m_lock = new object();
        private bool m_enable = false;
        /// <summary>
        /// Raised by every change of Enable, so that a loop of an earlier enable knows it is over.
        /// </summary>
        private int m_generation = 0;

        public bool Enable
        {
            get
            {
                lock (m_lock)
                    return m_enable;
            }
            set
            {
                lock (m_lock)
                {
                    if (value == m_enable)
                        return;
                    m_enable = value;
                    m_generation++;
                    if (value)
                    {
                        int generation = m_generation;
                        int caseId = CaseId;
                        string authCode = CaseAuthCode;
                        SynchronizationContext context = SynchronizationContext.Current;
                        Thread thread = new Thread(() => Listen(generation, caseId, authCode, context));
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }
            }
        }

        private bool IsCurrent(int generation)
        {
            lock (m_lock)
                return generation == m_generation;
        }

        private void Listen(int generation, int caseId, string authCode, SynchronizationContext context)
        {
            // -1 asks for the current revision at once: the first answer is the baseline.
            long revision = -1;
            while (IsCurrent(generation))
            {
                try
                {
                    long current = ZenroliaService.Get<CaseEvents>(string.Format("case-events?caseId={0}&authCode={1}&after={2}",
                        caseId, HttpUtility.UrlEncode(authCode), revision)).revision;
                    if (revision >= 0 && current > revision)
                        Raise(generation, context);
                    revision = current;
                }
                catch (Exception)
                {
                    Thread.Sleep(3000);
                }
            }
        }

        private void Raise(int generation, SynchronizationContext context)
        {
            SendOrPostCallback raise = (object state) =>
            {
                ServiceEventHandler handler = serviceEvent;
                if (handler != null && IsCurrent(generation))
                    handler();
            };
            if (context != null)
                context.Post(raise, null);
            else
                raise(null);
        }
    }
}
