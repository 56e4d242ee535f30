/*
 * Tests the rules behind an import by calling DataMelrofen and its helpers directly rather than
 * through the listener. They cover the brokerage statements built per segment, the client-record
 * and document imports against the database, the RegId and licence ciphers, the log writer with
 * its status events, and the request to the licence server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using MELROFEN.Logs;
using Xunit;

namespace MELROFEN {
   public class BrokerageTests {
      [Fact]
      public void EachSegmentGetsItsSlabStatements() {
         var brokerage = new Dictionary<string, Brok>();
         foreach (string segment in new[] { "Equity Cash", "Future and Option", "Commodity", "Currency" }) {
            // Every segment gets the same rates. The quote in the code checks that it is doubled
            // inside the SQL.
            brokerage.Add(segment, new Brok { segment = segment, code = "C'1", Job = "0.03", jobmin = "0.04", delv = "0.30", delvmin = "0.31", Date = "10-Dec-2026" });
         }
         brokinsert bi = new brokinsert(brokerage);
         Assert.Equal(new[] { 20, 8, 4, 6 }, brokerage.Keys.Select(segment => bi.stmt.Count(s => s.segment == segment)));
         string all = string.Join("\n", bi.stmt.Select(s => s.Statment));
         // Per these strings, cash brokerage pairs Job and jobmin with type NN. The delivery rows,
         // DL and the BA row, carry delv and delvmin instead.
         Assert.Contains("values('NN','C''1','NN','0.03','0.04',", all);
         Assert.Contains("values('BR','C''1','DL','0.30','0.31',", all);
         Assert.Contains("values('BA','C''1','NN','0.30','0.31',", all);
         // Futures rows repeat Job across four columns and put delv next. Option rows leave those
         // four columns null and place delv two columns later.
         Assert.Contains("'INDFUTSENSEX','NN','0.03','0.03','0.03','0.03','0.30',0,0,0,'BSE'", all);
         Assert.Contains("'FUTIDXNIFTY','NN','0.03','0.03','0.03','0.03','0.30',0,0,0,'NSE'", all);
         Assert.Contains("'EQUOPT','NN',null,null,null,null,0,0,'0.30',0,'BSE'", all);
         Assert.Contains("'OPTIDXNIFTY','NN',null,null,null,null,0,0,'0.30',0,'NSE'", all);
         Assert.Contains("into cobrokslab(slbfrom,slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin,optionexpiry,exchange,slb_instrument, unitperlot, slb_percontract) values('01-apr-2000','31-dec-2050','C''1','NN','0.03','0.03','0.03','MCX','AllTyp',0,0)", all);
         Assert.Contains("into cobrokslab(slbfrom, slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin, optionexpiry, exchange, slb_instrument, unitperlot, slb_percontract) values('01-apr-2000', '31-dec-2050', 'C''1', 'NN', 0, 0, 0, 'NCDEX', 'OPTFUT', '0.30', 0)", all);
         Assert.Contains("into fxbrokslab(slbfrom, slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin, optionexpiry, exchange, slb_instrument, unitperlot, slb_percontract) values('01-apr-2000', '31-dec-2050', 'C''1', 'NN', 0, 0, 0, 'MCXSE', 'OPTCUR', '0.30', 0)", all);
      }
   }

   public class ClientRecordTests {
      static string Sample(string regid, string file, string code) {
         string copy = Path.Combine(DataMelrofen._Path, regid + file);
         // Copies a back-office sample into the data folder and renumbers its codes. With code
         // 700, CODE="5002 becomes CODE="7002, so each test writes rows apart from the import
         // test's 5001 and 5002.
         File.WriteAllText(copy, File.ReadAllText(Path.Combine(BehindLicence.Root, "stubs/backoffice/data", regid, file)).Replace("CODE=\"500", "CODE=\"" + code));
         return copy;
      }

      [Fact]
      public void SegmentsListSetsOnlyItsOwnPositions() {
         BehindLicence.Settings();
         // Only the four listed segments may set positions to Y, both in the 25-character segments
         // string and in the back_off_trf flags; every other position stays N.
         DataMelrofen.SEG = "NSEEQ,BSEFO,MCX,CDSL";
         Assert.Equal("DEFPS6789Q", DataMelrofen.insertrecord(Sample("KYC1002", "data.xml", "700")));
         Assert.True(DataMelrofen.Exists("select count(*) data from master_data where app_no='7002' and segments='YNNYNNNNNYNNNYNNNNNNNNNNN' and back_off_trf='YYYNNNNNN'"));
      }

      [Fact]
      public void AStatementThatFailsStopsTheImport() {
         BehindLicence.Settings();
         string data = Sample("KYC1002", "data.xml", "800");
         // 13 replaces the sample's 11. The test expects the statement carrying that date to fail
         // and insertrecord to throw rather than carry on.
         File.WriteAllText(data, File.ReadAllText(data).Replace("<DECLARATION_DATE>05/11/2026", "<DECLARATION_DATE>05/13/2026"));
         Assert.ThrowsAny<Exception>(() => DataMelrofen.insertrecord(data));
      }

      [Fact]
      public void DocumentsGoUnderTheirDocIdsAndAreUpdatedOnTheSecondImport() {
         BehindLicence.Settings();
         string documents = Sample("KYC1001", "documents.xml", "600");
         // Appends a VOTER ID row. Per the asserts, it is saved as a file but gets no
         // ckyc_docmaster row.
         File.WriteAllText(documents, File.ReadAllText(documents).Replace("</DOCUMENTS>", "<Row><DOCUMENT>IMAGE</DOCUMENT><DOCUMENTTYPE>VOTER ID</DOCUMENTTYPE><DOCUMENTIMAGES>AAEC</DOCUMENTIMAGES></Row></DOCUMENTS>"));
         DataMelrofen.savedocument(documents);
         foreach (string row in new[] { "1' and filename='KYC FORM.pdf", "2' and filename='AADHAAR CARD.jpeg", "98' and filename='AADHAAR CARD_back.jpeg", "3' and filename='PAN CARD.jpeg" }) {
            Assert.True(DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='6001' and docid='" + row + "'"));
         }
         Assert.True(File.Exists(DataMelrofen._Pathdoc + "\\6001\\VOTER ID.jpeg"));
         Assert.False(DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='6001' and filename like 'VOTER%'"));

         // Takes the first DOCUMENTIMAGES content and swaps it for AAEC. AAEC is the base64 of
         // bytes 00 01 02, which the docdata check for docid 1 expects.
         string pdf = File.ReadAllText(documents).Split(new[] { "<DOCUMENTIMAGES>", "</DOCUMENTIMAGES>" }, StringSplitOptions.None)[1];
         File.WriteAllText(documents, File.ReadAllText(documents).Replace(pdf, "AAEC"));
         DataMelrofen.savedocument(documents);
         // After the second save no docid may appear twice for 6001. The rows are therefore
         // updated in place, and docid 1 holds the new bytes.
         Assert.False(DataMelrofen.Exists("select count(*) data from (select docid from ckyc_docmaster where appno='6001' group by docid having count(*) > 1) twice"));
         Assert.True(DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='6001' and docid='1' and docdata='\\x000102'"));
      }
   }

   public class CipherTests {
      [Fact]
      public void RegIdCiphers() {
         BehindLicence.Settings();
         // Mono's System.Web, asked for its encoder in a test runner's AppDomain, would put web settings in place of the .config's
         System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();
         DataMelrofen.EncryptionKey = Convert.ToBase64String(new byte[32]);
         // Mode 0 wraps the encrypted RegId in a URL. Its RegId query value decrypts back to the
         // plain id.
         string url = DataMelrofen.Encryptt("KYC1001", "0");
         Assert.Equal("KYC1001", DataMelrofen.Decryptt(HttpUtility.ParseQueryString(new Uri(url).Query)["RegId"], "0"));
         // In mode 0, plain base64 does not decrypt and gives null. BSE64 reads and writes base64,
         // a null mode passes the value through unchanged, and mode 1 gives an empty string.
         Assert.Null(DataMelrofen.Decryptt("S1lDMTAwMQ==", "0"));
         Assert.Equal("KYC1001", DataMelrofen.Decryptt("S1lDMTAwMQ==", "BSE64"));
         Assert.Equal("S1lDMTAwMQ==", DataMelrofen.Encryptt("KYC1001", "BSE64"));
         Assert.Equal("KYC1001", DataMelrofen.Decryptt("KYC1001", null));
         Assert.Equal("", DataMelrofen.Decryptt("KYC1001", "1"));
         Assert.Equal("LIC42", DataMelrofen.Decrypt(DataMelrofen.Encrypt("LIC42")));
         Assert.Equal("", DataMelrofen.Decrypt(""));
         Assert.Equal("FATHER", DataMelrofen.Getrelationship("4"));
         Assert.Equal("OTHERS", DataMelrofen.Getrelationship("99"));
      }
   }

   public class LogWriterTests {
      [Fact]
      public void LogsLandInTheLogFileAndStatusMessagesReachTheirListeners() {
         // A fresh id lets the asserts find this run's lines among older log contents.
         string id = Guid.NewGuid().ToString("N");
         LogWriter.WriteLog("plain " + id);
         LogWriter.WriteLog(new Exception("exception " + id));
         LogWriter.WriteLog("sender " + id, new Exception("sent " + id));
         LogWriter.Log(new Exception("outer " + id, new InvalidOperationException("inner " + id)));
         string logs = LogWriter.GetLogPath() + "\\";
         // Reads and joins every file in the log folder whose path starts with the log path.
         string log = string.Join("", Directory.GetFiles(Path.GetDirectoryName(logs + "log")).Where(f => f.StartsWith(logs)).Select(File.ReadAllText));
         // Inner exceptions are written as the type name, a blank line, a Message heading and then
         // the inner message.
         foreach (string line in new[] { "plain ", "exception ", "sender ", "sent ", "outer ", "InvalidOperationException" + Environment.NewLine + Environment.NewLine + "Message" + Environment.NewLine + "inner " }) {
            Assert.Contains(line + id, log);
         }
         StatusMessage raised = null;
         LogWriter.StatusChangeEventHandler listener = e => raised = e.Message;
         LogWriter.StatusChangeEvent += listener;
         LogWriter.UpdateStatusMessage("status 5");
         LogWriter.StatusChangeEvent -= listener;
         Assert.Equal("status 5", raised.Message);
         Assert.Same(raised, LogWriter.Messages.Last());

         // a log file that can't be written: Log gives up instead of logging its own failure again and again
         string file = Directory.GetFiles(Path.GetDirectoryName(logs + "log")).Single(f => f.StartsWith(logs) && File.ReadAllText(f).Contains(id));
         // Replacing the file with a folder of the same name makes writing to it fail.
         File.Delete(file);
         Directory.CreateDirectory(file);
         try {
            LogWriter.Log(new Exception("unwritable " + id));
         } finally {
            Directory.Delete(file);
         }
      }
   }

   public class SendRequestTests {
      [Fact]
      public async Task PostsToTheKycServerAndReturnsWhatFollowsTheMarker() {
         // The host name must resolve to loopback, for instance through a hosts entry, or the test
         // fails at once.
         Assert.Equal(IPAddress.Loopback, Dns.GetHostAddresses("kycserver.example").First());
         HttpListener server = new HttpListener();
         server.Prefixes.Add("http://kycserver.example:8089/");
         server.Start();
         try {
            Task<string> sent = Task.Run(() => DataMelrofen.SendRequest("LICNO=LIC42"));
            HttpListenerContext context = await server.GetContextAsync();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            // The reply's status description carries 'OK&&&' followed by the upper-cased body.
            // SendRequest must return only what follows '&&&'.
            context.Response.StatusDescription = "OK&&&" + body.ToUpper();
            context.Response.Close();
            Assert.Equal("LICNO=LIC42".ToUpper(), await sent);
         } finally {
            server.Close();
         }
      }
   }
}
