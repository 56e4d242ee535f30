/*
 * Maps an XML document with a root element named BackofficeGet and no namespace to and from an
 * object through XmlSerializer. A TokenList wrapper element holds one Token element for each
 * BackofficeGetToken in the array. RegId, ErrorCode and ErrorMessage are each written as a child
 * element of the same name, carrying plain text.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class BackofficeGet
    {

        private BackofficeGetToken[] tokenListField;

        private string regIdField;

        private string errorCodeField;

        private string errorMessageField;

        /// <summary>
        /// If the array is null, no TokenList element is written. Reading a document that has no
        /// TokenList element leaves this property null, not an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Token", IsNullable = false)]
        public BackofficeGetToken[] TokenList
        {
            get
            {
                return this.tokenListField;
            }
            set
            {
                this.tokenListField = value;
            }
        }

        public string RegId
        {
            get
            {
                return this.regIdField;
            }
            set
            {
                this.regIdField = value;
            }
        }

        public string ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }
    }
}
