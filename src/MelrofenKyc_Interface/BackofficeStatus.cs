/*
 * Status record that is serialized to JSON and posted to the backoffice. The constructor copies
 * the one registration id into RegistrationID, UCCCode and TerminalCode, so all three always hold
 * the same value.
 */
namespace MELROFEN {
   public class BackofficeStatus {
      public string TokenId { get; set; }
      public string RegistrationID { get; set; }
      public string TerminalCode { get; set; }
      public string UCCCode { get; set; }
      public string Panno { get; set; }
      public string Status { get; set; }
      public string Message { get; set; }

      public BackofficeStatus(string _status,string _regid,string _msg,string _pan,string token) {
         Status = _status;
         RegistrationID = _regid;
         UCCCode = _regid;
         Message = _msg;
         Panno = _pan;
         TerminalCode = _regid;
         TokenId = token;
      }
   }
}
