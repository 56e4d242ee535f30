/*
 * Holds one brokerage entry as six strings for XmlSerializer: a type, an exchange code, a group
 * code, a brokerage code, a validity limit and a product code. Each is written as a child element
 * named after its property, including the spelling PROUCTCODE, which any reader or writer of the
 * XML must match exactly.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADINGROWBROKDETAIL
    {

        private string bROK_TYPEField;

        private string eXCHCODEField;

        private string gROUPCODEField;

        private string bROKCODEField;

        private string vALIDUPTOField;

        private string pROUCTCODEField;

        public string BROK_TYPE
        {
            get
            {
                return this.bROK_TYPEField;
            }
            set
            {
                this.bROK_TYPEField = value;
            }
        }

        public string EXCHCODE
        {
            get
            {
                return this.eXCHCODEField;
            }
            set
            {
                this.eXCHCODEField = value;
            }
        }

        public string GROUPCODE
        {
            get
            {
                return this.gROUPCODEField;
            }
            set
            {
                this.gROUPCODEField = value;
            }
        }

        /// <summary>
        /// Kept as text like the others, so a code such as "007" keeps its leading zeros.
        /// </summary>
        public string BROKCODE
        {
            get
            {
                return this.bROKCODEField;
            }
            set
            {
                this.bROKCODEField = value;
            }
        }

        /// <summary>
        /// VALIDUPTO is kept as text, so no date comparison happens here. Deciding whether an entry
        /// has lapsed is left to code that parses the value.
        /// </summary>
        public string VALIDUPTO
        {
            get
            {
                return this.vALIDUPTOField;
            }
            set
            {
                this.vALIDUPTOField = value;
            }
        }

        public string PROUCTCODE
        {
            get
            {
                return this.pROUCTCODEField;
            }
            set
            {
                this.pROUCTCODEField = value;
            }
        }
    }
}
