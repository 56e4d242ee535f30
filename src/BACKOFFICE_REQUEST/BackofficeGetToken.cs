/*
 * Holds one Token entry of a BackofficeGet token list, with TokenId written as the text of a child
 * element.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class BackofficeGetToken
    {

        private string tokenIdField;

        public string TokenId
        {
            get
            {
                return this.tokenIdField;
            }
            set
            {
                this.tokenIdField = value;
            }
        }
    }
}
