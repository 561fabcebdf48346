using System;
using System.Net.NetworkInformation;
using System.Threading;

namespace SolreRia
{
    /// <summary>
    /// Latency and packet loss of pings to the support service's host.
    /// </summary>
    class NetworkStatus
    {
        public delegate void NetStatsUpdatedHandler();
        public event NetStatsUpdatedHandler updated;

        private object m_lock = new object();
        private Timer m_timer = null;
        private int m_pingsSent = 0;
        private int m_failedPings = 0;
        private float m_lastLatency = 0;
        private float m_totalLatency = 0;

        public int PingsSent
        {
            get { lock (m_lock) return m_pingsSent; }
        }

        public int FailedPings
        {
            get { lock (m_lock) return m_failedPings; }
        }

        /// <summary>
        /// Negative when the last ping got no reply.
        /// </summary>
        public float LastPingsLatency
        {
            get { lock (m_lock) return m_lastLatency; }
        }

        public float AvgLatency
        {
            get
            {
                lock (m_lock)
                {
                    int replies = m_pingsSent - m_failedPings;
                    return replies > 0 ? m_totalLatency / replies : 0;
                }
            }
        }

        public float PercentPktLoss
        {
            get
            {
                lock (m_lock)
                    return m_pingsSent > 0 ? m_failedPings * 100.0f / m_pingsSent : 0;
            }
        }

        public bool AutoUpdate
        {
            get
            {
                lock (m_lock)
                    return m_timer != null;
            }
            set
            {
                lock (m_lock)
                {
                    if (value && m_timer == null)
                    {
                        m_timer = new Timer((object state) => { Ping(); }, null, Consts.NetStatsAutoUpdateInterval, Consts.NetStatsAutoUpdateInterval);
                    }
                    else if (!value && m_timer != null)
                    {
                        m_timer.Dispose();
                        m_timer = null;
                    }
                }
            }
        }

        public void Ping()
        {
            float latency = -1;
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(new Uri(ZenroliaService.Url).Host, 1000);
                    if (reply.Status == IPStatus.Success)
                        latency = reply.RoundtripTime;
                }
            }
            catch (Exception)
            {
            }

            lock (m_lock)
            {
                m_pingsSent++;
                m_lastLatency = latency;
                if (latency < 0)
                    m_failedPings++;
                else
                    m_totalLatency += latency;
            }
            OnUpdated();
        }

        public void Clear()
        {
            lock (m_lock)
            {
                m_pingsSent = 0;
                m_failedPings = 0;
                m_lastLatency = 0;
                m_totalLatency = 0;
            }
            OnUpdated();
        }

        private void OnUpdated()
        {
            NetStatsUpdatedHandler handler = updated;
            if (handler != null)
                handler();
        }
    }
}
