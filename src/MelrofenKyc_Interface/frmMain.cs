/*
 * Hosts a window that starts an HTTP listener on the URLBASE and PORT settings and lists the
 * status messages LogWriter raises, each with a timestamp. Each request carries a RegId. It is
 * decrypted, the back office's XML for that RegId is fetched and deserialized, and a Cazkycfiles
 * built from it does the import under a lock on the shared dwfile map. Failures to start the
 * listener and failed imports are logged and shown as status lines rather than thrown.
 */
using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using MELROFEN.Logs;

namespace MELROFEN {
   public class frmMain : Form {
      HttpServer server = new HttpServer();
      ListBox lstStatus = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };

      public frmMain() {
         Text = "CAZKYC Interface";
         Width = 700;
         Height = 400;
         Controls.Add(lstStatus);
         LogWriter.StatusChangeEvent += new LogWriter.StatusChangeEventHandler(LogWriter_StatusChangeEvent);
         Load += new EventHandler(frmMain_Load);
         FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
      }
      private void frmMain_Load(object sender, EventArgs e) {
         try {
            server.Requestrecv += new RequestEventHandler(server_Requestrecv);
            server.Start(ConfigurationManager.AppSettings["URLBASE"], ConfigurationManager.AppSettings["PORT"]);
            LogWriter.UpdateStatusMessage("Listening on " + ConfigurationManager.AppSettings["URLBASE"] + ":" + ConfigurationManager.AppSettings["PORT"]);
         } catch (Exception ex) {
            LogWriter.Log(ex);
            LogWriter.UpdateStatusMessage("Listener not started: " + ex.Message);
         }
      }
      private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
         server.Stop();
         LogWriter.StatusChangeEvent -= new LogWriter.StatusChangeEventHandler(LogWriter_StatusChangeEvent);
      }
      private void LogWriter_StatusChangeEvent(StatusChangeEventArgs e) {
         // Status events can arrive from any thread, even before the window exists. Messages
         // raised before the handle is created are dropped. BeginInvoke moves the list update onto
         // the UI thread without blocking whoever raised the event.
         if (IsHandleCreated) {
            BeginInvoke(new Action(() => lstStatus.Items.Add(e.Message.MessageDateTime.ToString("dd-MM-yyyy HH:mm:ss") + "   " + e.Message.Message)));
         }
      }
      private void server_Requestrecv(object sender, evRequest e) {
         LogWriter.UpdateStatusMessage("Request from " + e.Host + " RegId " + e.RegId);
         try {
            string regid = DataMelrofen.Decryptt(e.RegId, null);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.xmldnld + "?RegId=" + regid);
            httpWebRequest.Method = "GET";
            BackofficeGet bkget;
            using (WebResponse httpResponse = httpWebRequest.GetResponse()) {
               bkget = (BackofficeGet)new XmlSerializer(typeof(BackofficeGet)).Deserialize(httpResponse.GetResponseStream());
            }
            Cazkycfiles kycfiles;
            // The RegId is entered as null before the import runs. The finished Cazkycfiles
            // replaces it only if the key still exists afterwards.
            lock (DataMelrofen.dwfile) {
               DataMelrofen.dwfile[regid] = null;
               kycfiles = new Cazkycfiles(regid, bkget);
               if (DataMelrofen.dwfile.ContainsKey(regid)) {
                  DataMelrofen.dwfile[regid] = kycfiles;
               }
            }
            // A null Message shows as "nothing imported". This is the line an unknown RegId
            // produces.
            LogWriter.UpdateStatusMessage("RegId " + regid + ": " + (kycfiles.Message ?? "nothing imported"));
         } catch (Exception ex) {
            LogWriter.Log(ex);
            LogWriter.UpdateStatusMessage("RegId " + e.RegId + ": nothing imported, " + ex.Message);
         }
      }
   }
}
