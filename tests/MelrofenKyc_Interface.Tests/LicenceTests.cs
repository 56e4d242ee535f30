/*
 * Checks that building a lic with no licence in the .config ends at the licence form, and that
 * saving that form writes LICNO, Licence and dbip into the .config. A WinForms timer answers the
 * form from inside its message loop. On its first pass it records the empty licence box, fills the
 * three boxes and clicks the single button. On the next pass it closes the form. Afterwards the
 * original .config text is written back and appSettings reloaded, so later tests read the
 * unchanged settings.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MELROFEN {
   public class LicenceTests {
      [Fact]
      public void StartWithoutLicenceEndsAtTheLicenceFormWhoseSaveWritesTheSettings() {
         string config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
         string original = File.ReadAllText(config);
         var shown = new System.Collections.Generic.List<string>();
         Timer timer = new Timer { Interval = 200 };
         timer.Tick += (s, e) => {
            foreach (frmUpdateLic form in Application.OpenForms.OfType<frmUpdateLic>().ToList()) {
               TextBox[] boxes = form.Controls.OfType<TextBox>().ToArray();
               shown.Add(boxes[0].Text);
               if (shown.Count == 1) {
                  boxes[0].Text = "LIC42";
                  boxes[1].Text = "not-a-licence-key";
                  boxes[2].Text = "127.0.0.1";
                  form.Controls.OfType<Button>().Single().PerformClick();
               } else {
                  form.Close();
               }
            }
         };
         timer.Start();
         try {
            lic licence = new lic();
            Assert.False(licence.IsValid);
            Assert.Equal(2, shown.Count);
            Assert.Equal("", shown[0]);
            string saved = File.ReadAllText(config);
            Assert.Contains("key=\"LICNO\" value=\"LIC42\"", saved);
            Assert.Contains("key=\"Licence\" value=\"not-a-licence-key\"", saved);
            Assert.Contains("key=\"dbip\" value=\"127.0.0.1\"", saved);
         } finally {
            timer.Stop();
            File.WriteAllText(config, original);
            ConfigurationManager.RefreshSection("appSettings");
         }
      }
   }
}
