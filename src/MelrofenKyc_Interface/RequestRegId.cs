/*
 * Request body with fixed defaults (zero rows, request type 1, status 5) that carries only the
 * caller's registration id.
 */
using System;

namespace MELROFEN {
   [Serializable()]
   public class RequestRegId {
      public string Status { get; set; }
      public string NoOfRows { get; set; }
      public string RegId { get; set; }
      public string RequestType { get; set; }
      public RequestRegId(string regid) {
         NoOfRows = "0";
         RequestType = "1";
         Status = "5";
         RegId = regid;
      }
   }
}
