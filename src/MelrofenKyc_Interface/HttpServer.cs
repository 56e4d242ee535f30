/*
 * Runs an HttpListener that accepts GET callbacks carrying a RegId query value and raises
 * Requestrecv with that id and the sender's host. Start registers one prefix per local IPv4
 * address plus the given base name on one port, then arms a single asynchronous accept. Each
 * callback re-arms the accept before it handles its own request, so the listener keeps taking new
 * requests. Stop closes the listener and clears it, and a callback that is still pending then sees
 * the disposal and exits quietly. Every request receives a 200 reply whose body is either "OK" or
 * "ERROR-10000".
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using MELROFEN.Logs;
using System.Linq;
namespace MELROFEN {
   public class HttpServer {
      protected HttpListener Listener;
      public bool IsStarted;

      public event delReceiveWebRequest ReceiveWebRequest;

      public event RequestEventHandler Requestrecv;

      protected virtual void OnevRequest(evRequest e) {
         if (Requestrecv != null)
            Requestrecv.Invoke(this, e);
      }
      public HttpServer() {

      }
      /// <summary>
      /// A second call does nothing while IsStarted is true. The same instance can be started again
      /// after Stop, because Stop clears both Listener and the flag.
      /// </summary>
      public void Start(string UrlBase, string port) {
         if (IsStarted)
            return;

         if (Listener == null)
            Listener = new HttpListener();

         IPAddress[] localIPs = Dns.GetHostEntry(Dns.GetHostName()).AddressList;

         for (int i = 0; i < localIPs.Length; i++) {
            // Keeping addresses whose text is shorter than 16 characters admits every dotted IPv4
            // address, which is at most 15 characters, and drops longer IPv6 text.
            if ((localIPs[i].ToString().Length < 16) == true && IsValidUri("http://" + localIPs[i].ToString() + ":" + port + "/") == true) {
               Listener.Prefixes.Add("http://" + localIPs[i].ToString() + ":" + port + "/");
            }
         }
         if (IsValidUri("http://" + UrlBase + ":" + port + "/") == true) {
            Listener.Prefixes.Add("http://" + UrlBase + ":" + port + "/");
         }
         Listener.Start();
         IsStarted = true;
         // Only one accept is pending at a time. WebRequestCallback issues the next one.
         Listener.BeginGetContext(new AsyncCallback(WebRequestCallback), Listener);
      }
      bool IsValidUri(string uri) {
         try {
            Uri d = new Uri(uri);
            return true;
         } catch {
            return false;
         }
      }
      public void Stop() {
         if (Listener != null) {
            Listener.Close();
            Listener = null;
            IsStarted = false;
         }
      }

      protected void WebRequestCallback(IAsyncResult result) {
         // The field is copied to a local so that a concurrent Stop, which sets it to null, cannot
         // change the listener mid-callback.
         HttpListener listener = Listener;
         if (listener == null)
            return;

         HttpListenerContext context;
         try {
            context = listener.EndGetContext(result);
            // The next accept is armed before this request is processed, so a slow handler does
            // not block incoming requests.
            listener.BeginGetContext(new AsyncCallback(WebRequestCallback), listener);
         } catch (Exception ex) when (ex is ObjectDisposedException || ex is HttpListenerException) {
            // Stop closed the listener while this request was pending
            return;
         }

         if (ReceiveWebRequest != null)
            ReceiveWebRequest(context);

         ProcessRequest(context);
      }
      protected virtual void ProcessRequest(HttpListenerContext Context) {
         try {
            HttpListenerRequest request = Context.Request;
            HttpListenerResponse response = Context.Response;
            string strErr = "ERROR-10000";
            string senderAddress = request.UserHostAddress;
            string RegID = string.Empty;
            // AllKeys.Contains compares case-sensitively, so a key spelled "regid" leaves RegID
            // empty and the reply is "ERROR-10000".
            if (request.QueryString.AllKeys.Contains("RegId")) {
               RegID = request.QueryString["RegId"].ToString();
               if (RegID != string.Empty) {
                  strErr = "OK";
               }
            }
            // The status is 200 even for the error body. Callers must read the body text to tell
            // success from failure.
            response.StatusCode = (int)HttpStatusCode.OK;
            response.StatusDescription = "OK";
            byte[] buff = Encoding.UTF8.GetBytes(strErr);
            response.ContentType = "text/html";

            response.ContentLength64 = buff.Length;


            Stream st = response.OutputStream;
            st.Write(buff, 0, buff.Length);
            st.Close();

            // The reply is already written and closed, so the caller has its answer before
            // subscribers start their work. The event fires even when RegID is empty.
            evRequest e = new evRequest();
            e.Host = senderAddress;
            e.RegId = RegID;
            OnevRequest(e);



         } catch (Exception ex) {
            LogWriter.Log(ex);
         }
      }


   }
   public class evRequest : System.EventArgs {
      public string RegId { get; set; }
      public string Host { get; set; }
   }
}
