/*
 * Dialog for editing the licence number, licence key and database server; Save trims each box,
 * writes all three through DataMelrofen.AddUpdateAppSettings, and closes. The public dbip field
 * starts as the configured setting and takes the entered value on save.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace MELROFEN {
   public class frmUpdateLic : Form {
      public string dbip;
      TextBox txtLicno = new TextBox();
      /// <summary>
      /// Starts empty, so saving without typing stores an empty licence key.
      /// </summary>
      TextBox txtLicence = new TextBox();
      TextBox txtDbip = new TextBox();

      public frmUpdateLic(string licno) {
         Text = "CAZKYC Interface Licence";
         ClientSize = new Size(420, 150);
         FormBorderStyle = FormBorderStyle.FixedDialog;
         StartPosition = FormStartPosition.CenterScreen;
         dbip = ConfigurationManager.AppSettings["dbip"];
         txtLicno.Text = licno;
         txtDbip.Text = dbip;
         AddRow("Licence No", txtLicno, 15);
         AddRow("Licence Key", txtLicence, 45);
         AddRow("Database Server", txtDbip, 75);
         Button btnSave = new Button { Text = "Save", Location = new Point(310, 110), Size = new Size(90, 26) };
         btnSave.Click += new EventHandler(btnSave_Click);
         Controls.Add(btnSave);
         // Pressing Enter in any box triggers Save.
         AcceptButton = btnSave;
      }
      /// <summary>
      /// The label sits 3 pixels lower than its textbox so the text lines up; rows at 15, 45 and 75
      /// are 30 pixels apart.
      /// </summary>
      void AddRow(string caption, TextBox txt, int top) {
         Controls.Add(new Label { Text = caption, Location = new Point(15, top + 3), AutoSize = true });
         txt.Location = new Point(130, top);
         txt.Width = 270;
         Controls.Add(txt);
      }
      private void btnSave_Click(object sender, EventArgs e) {
         DataMelrofen.AddUpdateAppSettings("LICNO", txtLicno.Text.Trim());
         DataMelrofen.AddUpdateAppSettings("Licence", txtLicence.Text.Trim());
         DataMelrofen.AddUpdateAppSettings("dbip", txtDbip.Text.Trim());
         // Keeps the field matching the value just saved.
         dbip = txtDbip.Text.Trim();
         Close();
      }
   }
}
