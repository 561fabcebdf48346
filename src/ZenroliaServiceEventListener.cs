using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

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
        /// <summary>
        /// The loop's request under way, aborted by a change of Enable so that its connection is freed.
        /// </summary>
        private HttpWebRequest m_request = null;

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
                    if (m_request != null)
                        m_request.Abort();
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
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("{0}case-events?caseId={1}&authCode={2}&after={3}",
                        ZenroliaService.Url, caseId, HttpUtility.UrlEncode(authCode), revision));
                    lock (m_lock)
                    {
                        if (generation != m_generation)
                            return;
                        m_request = request;
                    }

                    long current;
                    using (WebResponse response = request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        current = new JavaScriptSerializer().Deserialize<CaseEvents>(reader.ReadToEnd()).revision;
                    }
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
