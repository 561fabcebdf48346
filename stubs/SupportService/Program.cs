// Stand-in for the support service that RemoteSupportUtility's ZenroliaService and
// ZenroliaServiceEventListener talk to. It serves the cases of a JSON file on 127.0.0.1:
//   GET  case-by-ip                                    the case registered for the caller's address (404: none)
//   GET  case-info?caseId=..&secretCode=..             the case (403: unknown case or wrong code)
//   GET  case-events?caseId=..&authCode=..&after=R     {"revision":N} once N > R, else after about 20 s
//   POST technician?caseId=..  (form: caseStatus, remoteAccessRequested)   the technician's side
// Usage: SupportService.exe CASES.json PORT
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace SupportService
{
    class Case
    {
        public int caseId { get; set; }
        public string secretCode { get; set; }
        public string clientIp { get; set; }
        public string caseStatus { get; set; }
        public int remoteAccessRequested { get; set; }
        public int vncId { get; set; }
        public string vncKeyUrl { get; set; }
        public long revision { get; set; }
    }

    class Program
    {
        static readonly TimeSpan HoldEvents = TimeSpan.FromSeconds(20);
        static readonly object s_lock = new object();
        static List<Case> s_cases;

        static void Main(string[] args)
        {
            s_cases = new JavaScriptSerializer().Deserialize<List<Case>>(File.ReadAllText(args[0]));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/api/", args[1]));
            listener.Start();
            Console.WriteLine("Support service stand-in on http://127.0.0.1:{0}/api/", args[1]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                new Thread(() => Handle(context)) { IsBackground = true }.Start();
            }
        }

        static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            int status = 200;
            object answer = null;
            try
            {
                string call = request.Url.AbsolutePath.Substring("/api/".Length);
                int caseId;
                int.TryParse(request.QueryString["caseId"], out caseId);
                lock (s_lock)
                {
                    Case found = s_cases.FirstOrDefault(c => c.caseId == caseId);
                    if (call == "case-by-ip" && request.HttpMethod == "GET")
                    {
                        Case mine = s_cases.FirstOrDefault(c => c.clientIp == request.RemoteEndPoint.Address.ToString());
                        if (mine == null)
                            status = 404;
                        else
                            answer = new { mine.caseId, mine.secretCode };
                    }
                    else if (call == "case-info" && request.HttpMethod == "GET")
                    {
                        if (found == null || found.secretCode != request.QueryString["secretCode"])
                            status = 403;
                        else
                            answer = new { found.caseId, found.remoteAccessRequested, found.caseStatus, found.vncId, found.vncKeyUrl };
                    }
                    else if (call == "case-events" && request.HttpMethod == "GET")
                    {
                        long after;
                        long.TryParse(request.QueryString["after"], out after);
                        if (found == null || found.secretCode != request.QueryString["authCode"])
                        {
                            status = 403;
                        }
                        else
                        {
                            DateTime until = DateTime.UtcNow + HoldEvents;
                            while (found.revision <= after && DateTime.UtcNow < until)
                                Monitor.Wait(s_lock, until - DateTime.UtcNow);
                            answer = new { found.revision };
                        }
                    }
                    else if (call == "technician" && request.HttpMethod == "POST")
                    {
                        if (found == null)
                        {
                            status = 404;
                        }
                        else
                        {
                            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                            var form = HttpUtility.ParseQueryString(body);
                            if (form["caseStatus"] != null)
                                found.caseStatus = form["caseStatus"];
                            if (form["remoteAccessRequested"] != null)
                                found.remoteAccessRequested = int.Parse(form["remoteAccessRequested"]);
                            found.revision++;
                            Monitor.PulseAll(s_lock);
                            answer = new { found.revision };
                        }
                    }
                    else
                    {
                        status = 404;
                    }
                }
            }
            catch (Exception)
            {
                status = 400;
            }

            try
            {
                context.Response.StatusCode = status;
                byte[] data = Encoding.UTF8.GetBytes(answer == null ? "" : new JavaScriptSerializer().Serialize(answer));
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
