/*
 * Serializable class that has no members, so it carries no data.
 */
using System;

namespace MELROFEN
{
   [Serializable()]
    public class Token
   {
      public Token()
      {
      
      }
   }
}
