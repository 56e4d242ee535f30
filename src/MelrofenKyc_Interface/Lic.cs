/*
 * Checks the application licence at construction and opens a dialog to update it when the check
 * fails. The LICNO, Licence and dbip settings come from the app config. The licence text is
 * decrypted into three comma-separated parts: a database name, a password and an expiry date in
 * dd-MMM-yyyy format. checkvalidity compares that date with today, warns when it is close, and
 * then pushes the credentials and the IP into DataMelrofen and requires an open connection. On
 * failure the constructor shows frmUpdateLic, takes its dbip, and reruns the same checks once
 * through getlic.
 */
using System;
using MELROFEN.Logs;
using System.Windows.Forms;

namespace MELROFEN {
   public class lic {
      public lic() {
         // IsValid starts true, and only the failing branches clear it. A licence that is null or
         // five characters or shorter skips the inner checks and keeps the true value.
         IsValid = true;
         try {
            licno = System.Configuration.ConfigurationManager.AppSettings["LICNO"];
         } catch (Exception) {
            licno = string.Empty;
         }
         try {
            licence = System.Configuration.ConfigurationManager.AppSettings["Licence"];
         } catch (Exception) {
            licence = string.Empty;
         }
         ipdb = System.Configuration.ConfigurationManager.AppSettings["dbip"];
         // A licno of "N" or an empty licno or licence counts as unlicensed, and decryption is not
         // attempted.
         if (licno != "N" && licno != string.Empty && licence != string.Empty) {
            try {
               if (licence != null && licence.Length > 5) {
                  // Exactly three parts are required. Any other count, or an exception from
                  // Decrypt, makes the licence invalid.
                  TokniseString = DataMelrofen.Decrypt(licence).Split(',');
                  if (TokniseString.Length == 3) {
                     Validity = TokniseString[2];
                     if (checkvalidity() == false) {
                        IsValid = false;
                     }
                  } else {
                     IsValid = false;
                  }
               }
            } catch (Exception) {
               IsValid = false;
            }
         } else {
            IsValid = false;
         }
         if (IsValid == false) {
            // The dialog is modal, so getlic runs only after the user has closed it.
            frmUpdateLic ff = new frmUpdateLic(licno);
            ff.FormClosing += new FormClosingEventHandler(Lc_FormClosing);
            ff.ShowDialog();
            ff.Close();
            getlic();
         }
      }

      /// <summary>
      /// Runs while the dialog is closing and copies the IP the user entered into ipdb.
      /// </summary>
      private void Lc_FormClosing(object sender, FormClosingEventArgs e) {
         frmUpdateLic frm = sender as frmUpdateLic;
         ipdb = frm.dbip;
      }
      /// <summary>
      /// Repeats the constructor's checks but also sets IsValid back to true on success. An
      /// exception here is swallowed and leaves IsValid as it was. On failure the dialog is shown
      /// once more, with no further retry.
      /// </summary>
      public void getlic() {
         try {
            licno = System.Configuration.ConfigurationManager.AppSettings["LICNO"];
         } catch (Exception) {
            licno = string.Empty;
         }
         try {
            licence = System.Configuration.ConfigurationManager.AppSettings["Licence"];
         } catch (Exception) {
            licence = string.Empty;
         }
         ipdb = System.Configuration.ConfigurationManager.AppSettings["dbip"];
         if (licno != "N" && licno != string.Empty && licence != string.Empty) {
            try {
               if (licence != null && licence.Length > 5) {
                  TokniseString = DataMelrofen.Decrypt(licence).Split(',');
                  if (TokniseString.Length == 3) {
                     Validity = TokniseString[2];
                     if (checkvalidity() == false) {
                        IsValid = false;
                     } else {
                        IsValid = true;
                     }
                  } else {
                     IsValid = false;
                  }
               }
            } catch (Exception) {
            }
         } else {
            IsValid = false;
         }
         if (IsValid == false) {
            frmUpdateLic ff = new frmUpdateLic(licno);
            ff.ShowDialog();
            ipdb = ff.dbip;
         }
      }
      /// <summary>
      /// Validity of CAZKYC_DOWNLOAD
      /// </summary>
      public string Validity { get; set; }
      /// <summary>
      /// Whether Licence is Valid or Not
      /// </summary>
      private bool _IsValid;
      public bool IsValid {
         get {
            return _IsValid;
         }
         set {
            if (_IsValid == value)
               return;
            _IsValid = value;
         }
      }
      string licno, licence, UncruptedString, ipdb;
      string[] TokniseString = new string[4];
      /// <summary>
      /// To Validate Date in license
      /// </summary>
      int ValidateDate(string date) {
         if (Validity == "01-JAN-2000") {
            MessageBox.Show("CAZKYC INTERFACE NOT ACTIVATED ON THIS LICENCE");
            return (-1);
         }
         // The parsed date is stored in DataMelrofen.Validity as a midnight value. For example,
         // with expiry five days ahead and the time now at noon, the difference is 4.5 days, so
         // the method returns 4. On the expiry day itself, the difference is a few negative hours,
         // which truncates to 0.
         DataMelrofen.Validity = System.DateTime.ParseExact(date, "dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
         if (DataMelrofen.Validity >= DateTime.Now.Date) {
            return (DataMelrofen.Validity - DateTime.Now).Days;
         } else {
            return -1;
         }
      }
      /// <summary>
      /// To Check License
      /// </summary>
      bool checkvalidity() {
         // ValidateDate already returns -1 for the "01-JAN-2000" value, and that value is rejected
         // again here before the expiry test.
         int date = ValidateDate(Validity);
         if (Validity == "01-JAN-2000") {
            MessageBox.Show("CAZKYC INTERFACE NOT ACTIVATED ON THIS LICENCE");
            return false;
         }
         if (date < 0) {
            MessageBox.Show("Validity Expire Please Contact Vendor for Validity");
            return false;
         } else if (date <= 10 && date > 0) {
            MessageBox.Show("Your Validity will Expire after " + date + " days. Please Contact Vendor for Validity");
         }
         if (checkoracle() == false) {
            return false;
         }
         return true;
      }
      /// <summary>
      /// To Check Oracle Connection
      /// </summary>
      bool checkoracle() {
         // Parts 0 and 1 of the decrypted licence become the database name and the password. The
         // result is true only when the connection from GetConnection reports Open.
         DataMelrofen.SqlDatabase = TokniseString[0];
         DataMelrofen.SqlPassword = TokniseString[1];
         DataMelrofen.dbip = ipdb;
         var cn = MELROFEN.DataMelrofen.GetConnection();
         bool strus = false;
         if (cn.State == System.Data.ConnectionState.Open) {
            strus = true;
         }
         return strus;
      }
   }
}
