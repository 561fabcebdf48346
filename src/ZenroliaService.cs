using System;
using System.Net;
using System.Web;
using System.Web.Script.Serialization;
using Microsoft.Win32;

namespace SolreRia
{
    class ZenroliaService
    {
        public class CaseIdInfo
        {
            public int caseId { get; set; }
            public string secretCode { get; set; }
        }

        public class ClientCaseInfo
        {
            public int caseId { get; set; }
            public int remoteAccessRequested { get; set; }
            public string caseStatus { get; set; }
            public int vncId { get; set; }
            public string vncKeyUrl { get; set; }
        }

        /// <summary>
        /// The service's base URL: the serviceUrl value in the app's registry key, else
        /// Consts.ServiceUrl.
        /// </summary>
        public static string Url
        {
            get
            {
                // Not closed: under Mono, closing a key also drops the handles that MainForm keeps open on it.
                RegistryKey key = Globals.BaseRegKey.OpenSubKey(Consts.AppRegKeyPath);
                object url = key == null ? null : key.GetValue("serviceUrl");
                return url == null ? Consts.ServiceUrl : url.ToString();
            }
        }

        /// <summary>
        /// The open case whose registered client address is this computer's; throws when there is
        /// none.
        /// </summary>
        public static CaseIdInfo QueryCaseInfoForClientsIp()
        {
            return Get<CaseIdInfo>("case-by-ip");
        }

        /// <summary>
        /// Throws for an unknown case or a wrong secret code.
        /// </summary>
        public static ClientCaseInfo GetClientCaseInfo(int caseId, string secretCode)
        {
            return Get<ClientCaseInfo>(string.Format("case-info?caseId={0}&secretCode={1}", caseId, HttpUtility.UrlEncode(secretCode)));
        }

        private static T Get<T>(string call)
        {
            using (WebClient client = new WebClient())
            {
                return new JavaScriptSerializer().Deserialize<T>(client.DownloadString(Url + call));
            }
        }
    }
}
