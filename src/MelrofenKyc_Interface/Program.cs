/*
 * Starts the app, opening frmMain only when the lic check passes; otherwise Main returns and
 * nothing is shown.
 */
using System;
using System.Windows.Forms;

namespace MELROFEN {
   static class Program {
      [STAThread]
      static void Main() {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         lic licence = new lic();
         if (licence.IsValid) {
            new DataMelrofen();
            Application.Run(new frmMain());
         }
      }
   }
}
