/*
 * Read-only static properties that return fixed codes: "0" for AES, "1" for Base64, "2" for no
 * encryption, and "2" for encKey.
 */
namespace MELROFEN
{
   public static class Constants {

      public static string strAESEncryption {
         get {
            return "0";
         }
      }
      public static string strBase64Encryption {
         get {
            return "1";
         }
      }
      public static string strWithoutEncryption {
         get {
            return "2";
         }
      }
      public static string encKey {
         get {
            return "2";
         }
      }

   }
}
