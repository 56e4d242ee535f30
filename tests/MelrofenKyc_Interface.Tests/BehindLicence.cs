/*
 * Sets up the shared ground for the tests: the static settings DataMelrofen reads, fresh temporary
 * folders for data and documents, and a Python back-office server process. It also provides
 * helpers that read what that server logged and what the main window reported. Settings must run
 * before Portal, because Portal takes its port from the xmldnld URL that Settings copies in.
 * Outcome reads LogWriter's stored messages, so it only sees imports whose final status line
 * frmMain has written.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MELROFEN.Logs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELROFEN {
   // Tests begin behind the licence: DataMelrofen's static settings set as its constructor sets them from the .config,
   // with the database and password that a licence would name.
   public static class BehindLicence {
      /// <summary>
      /// Five directory levels up from the test binaries' folder. The helpers treat this as the
      /// root that holds stubs/backoffice.
      /// </summary>
      public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

      public static void Settings() {
         var settings = ConfigurationManager.AppSettings;
         // The tick count gives each call a new folder, so files from one test never meet those of
         // another test or of an earlier run.
         string files = Path.Combine(Path.GetTempPath(), "kyctest" + DateTime.Now.Ticks);
         DataMelrofen.docreq = settings["docreq"];
         DataMelrofen.datareq = settings["datareq"];
         DataMelrofen.xmldnld = settings["xmldnld"];
         DataMelrofen.backstatus = settings["backstatus"];
         DataMelrofen.dbip = settings["dbip"];
         DataMelrofen.SqlDatabase = "kyc";
         DataMelrofen.SqlPassword = "kyc";
         DataMelrofen._Path = Directory.CreateDirectory(Path.Combine(files, "cazdata")).FullName;
         DataMelrofen._Pathdoc = Directory.CreateDirectory(Path.Combine(files, "kycdoc")).FullName;
         DataMelrofen.cdsldpid = settings["CDSL_DPID"];
         DataMelrofen.nsdldpid = settings["NSDL_DPID"];
         DataMelrofen.cdsldpname = settings["CDSL_DPNAME"];
         DataMelrofen.nsdldpname = settings["NSDL_DPNAME"];
         DataMelrofen.Encryption = settings["Encryption"];
         DataMelrofen.EncryptionKey = settings["EncryptionKey"];
         DataMelrofen.SEG = settings["SEGMENTS"];
         // Emptied on each call, so RegIds stored by an earlier test are gone.
         DataMelrofen.dwfile = new Dictionary<string, Cazkycfiles>();
         // DOC holds '#'-separated pairs written 'a~b', mapped upper-cased from b to a. For
         // example, 'x~Pan Card' gives key PAN CARD with value X. A repeated b makes ToDictionary
         // throw.
         DataMelrofen.DOCS = settings["DOC"].Split('#').ToDictionary(s => s.Split('~')[1].ToUpper(), s => s.Split('~')[0].ToUpper());
         DataMelrofen.cBrok = new Dictionary<string, Brok>();
      }

      // the back-office stand-in on the port of the settings, serving the sample clients of stubs/backoffice/data
      public static Process Portal() {
         // Deleted first so that Posted shows only what this run's server wrote.
         File.Delete(Path.Combine(Root, "stubs/backoffice/data/backstatus.log"));
         int port = new Uri(DataMelrofen.xmldnld).Port;
         Process portal = Process.Start(new ProcessStartInfo("python3", "server.py " + port + " data") { WorkingDirectory = Path.Combine(Root, "stubs/backoffice"), UseShellExecute = false, RedirectStandardError = true });
         // Makes up to 100 connect attempts 100 ms apart, about ten seconds in all. If none
         // succeeds, the process is still returned and the test fails later at its first request.
         for (int i = 0; i < 100; i++) {
            try {
               new TcpClient("127.0.0.1", port).Close();
               break;
            } catch (SocketException) {
               Thread.Sleep(100);
            }
         }
         return portal;
      }

      public static string Posted() {
         string log = Path.Combine(Root, "stubs/backoffice/data/backstatus.log");
         return File.Exists(log) ? File.ReadAllText(log) : "";
      }

      // the main window's last status line for a RegId, once the import has ended
      public static string Outcome(string regid) {
         // Polls up to 600 times, 100 ms apart, for about a minute, pumping window messages on
         // each pass. It looks for the 'RegId X:' line that frmMain writes only when an import
         // ends, not the earlier 'Request from' line. It returns null on timeout.
         for (int i = 0; i < 600; i++) {
            Application.DoEvents();
            StatusMessage found = LogWriter.Messages.ToArray().LastOrDefault(m => m.Message.StartsWith("RegId " + regid + ":"));
            if (found != null) {
               return found.Message;
            }
            Thread.Sleep(100);
         }
         return null;
      }
   }
}
