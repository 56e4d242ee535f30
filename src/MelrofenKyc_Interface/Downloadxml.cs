/*
 * Holds a saved download's file path together with the backoffice error code and message.
 */
using System;

namespace MELROFEN {
   [Serializable()]
   public class Downloadxml {
      public string ErrorCode { get; set; }
      public string ErrorMessage { get; set; }
      public string FileName { get; set; }
      public Downloadxml() {

      }
   }
}
