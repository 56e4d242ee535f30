/*
 * Runs the whole import end to end. The back-office server is started, the main window is shown so
 * its listener starts, and requests for two sample RegIds are sent to it. After each request the
 * test waits for the window's final status line. It then checks the database rows, the document
 * files, the brokerage slabs and the status the back office received. It ends with a rejected
 * token list, an unknown RegId and an empty query.
 */
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace MELROFEN {
   public class ImportTests {
      static string Request(string query) {
         var settings = ConfigurationManager.AppSettings;
         return new WebClient().DownloadString("http://" + settings["URLBASE"] + ":" + settings["PORT"] + "/" + query);
      }

      [Fact]
      public void PortalCallsImportEachClientAndReportBack() {
         BehindLicence.Settings();
         Process portal = BehindLicence.Portal();
         frmMain form = new frmMain();
         try {
            // Show raises Load, which starts the listener that the requests below depend on.
            form.Show();
            Assert.Equal("OK", Request("?RegId=KYC1001"));
            Assert.Equal("RegId KYC1001: Record imported Succesfully.", BehindLicence.Outcome("KYC1001"));
            Assert.Equal("OK", Request("?RegId=KYC1002"));
            Assert.Equal("RegId KYC1002: Record imported Succesfully.", BehindLicence.Outcome("KYC1002"));
            // The same line must also reach the list box. It gets there through BeginInvoke once
            // Outcome has pumped messages.
            Assert.Contains("RegId KYC1002: Record imported Succesfully.", form.Controls.OfType<ListBox>().Single().Items.Cast<string>().Last());

            Assert.True(DataMelrofen.Exists("select count(*) data from master_data where app_no='5001' and back_off_code='MK5001' and panno='ABCPK1234F' and name='RAHUL VIJAY KULKARNI' and statecode='MH' and cadd_state_code='27' and bank_acno='001234567890' and bank_actype='10' and nom_firstname='ANJALI KULKARNI' and nom_relation='SPOUSE' and nname_2='VIJAY KULKARNI' and nmuidno_2='345678901234' and marid_status='M' and segments='YYYYNYYNYYNNNNNNNNNNNNNNN'"));
            Assert.True(DataMelrofen.Exists("select count(*) data from kra_bankdetails where app_no='5001' and bank_acno='987650001234' and bank_actype='11'"));
            Assert.True(DataMelrofen.Exists("select count(*) data from master_data where app_no='5002' and panno='DEFPS6789Q' and statecode='GJ' and bank_acno='50100234567' and ng_firstname='MEERA SHAH' and cdsl_dpid='12081600'"));
            foreach (string docid in new[] { "1", "2", "98", "3" }) {
               Assert.True(DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='5001' and docid='" + docid + "' and docdata is not null"));
            }
            foreach (string document in new[] { "KYC FORM", "AADHAAR CARD.jpeg", "AADHAAR CARD_back.jpeg", "PAN CARD.jpeg" }) {
               Assert.True(File.Exists(DataMelrofen._Pathdoc + "\\5001\\" + document));
            }
            Assert.True(DataMelrofen.Exists("select count(*) data from master_data where app_no='5001' and nsdl_dpid='IN300126' and nsdl_clientid='10234567' and cdsl_dpid='12081600' and cdsl_clientid='00012345'"));
            Assert.True(DataMelrofen.Exists("select count(*) data from master_data where app_no='5002' and ng_pincode='380009'"));
            foreach (string table in new[] { "slabmast", "fobrokslab", "cobrokslab", "fxbrokslab" }) {
               Assert.True(DataMelrofen.Exists("select count(*) data from " + table + " where slb_clientcd='5002'"));
            }
            Assert.True(DataMelrofen.Exists("select count(*) data from slabmast where slb_clientcd='5001' and slb_broktype='DL' and slb_fixedbrk='0.50'"));
            Assert.False(DataMelrofen.Exists("select count(*) data from slabmast where slb_clientcd='5001' and slb_fixedbrk in ('0.40', '0.03')"));
            Assert.Contains("\"RegistrationID\":\"KYC1001\"", BehindLicence.Posted());
            // KYC1002's XML is fetched again and its third token id is replaced, so a Cazkycfiles
            // built directly from it must report Rejected.
            BackofficeGet bkget = (BackofficeGet)new XmlSerializer(typeof(BackofficeGet)).Deserialize(new StringReader(new WebClient().DownloadString(DataMelrofen.xmldnld + "?RegId=KYC1002")));
            bkget.TokenList[2].TokenId = "not-issued";
            Assert.Equal("Rejected", new Cazkycfiles("KYC1002", bkget).Message);

            // The listener still answers OK for an unknown RegId. The import yields a null
            // Message, which shows as 'nothing imported', and no status is posted for it.
            Assert.Equal("OK", Request("?RegId=NOPE"));
            Assert.Equal("RegId NOPE: nothing imported", BehindLicence.Outcome("NOPE"));
            Assert.DoesNotContain("NOPE", BehindLicence.Posted());
            Assert.Equal("ERROR-10000", Request(""));
         } finally {
            // Closing the form stops the listener through FormClosing. The portal process is
            // killed even when an assertion fails.
            form.Close();
            portal.Kill();
         }
      }
   }
}
