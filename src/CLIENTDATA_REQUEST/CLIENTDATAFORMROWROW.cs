/*
 * Describes one nominee or guardian entry as flat string properties for XmlSerializer, each
 * written as a child element named after the property. Two families share this shape. The
 * NOM_GUAR_ members cover a name, birth date, percentage, identity value, address and contact set.
 * The NOMINEE_ members cover a minor flag, a guardian's name, address and contacts, plus a UID,
 * share and number. The class only holds values: it does not compare the two families, pick one
 * based on NOM_GUAR_INDICATOR, or check that numbers parse.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWROW
    {

        /// <summary>
        /// Every backing field starts null, so a new instance serializes to an element with no
        /// children until properties are set.
        /// </summary>
        private string nOM_GUAR_INDICATORField;

        private string nOM_GUAR_DOBField;

        private string nOM_GUAR_NAME_PREFIXField;

        private string nOM_GUAR_NAMEField;

        private string nOM_GUAR_PERCENTAGEField;

        private string nOM_GUAR_PAN_AADHAARField;

        private string nOM_GUAR_ADD_FLAGField;

        private string nOM_GUAR_ADDR1Field;

        private string nOM_GUAR_ADDR2Field;

        private string nOM_GUAR_ADDR3Field;

        private string nOM_GUAR_CITYField;

        private string nOM_GUAR_STATEField;

        private string nOM_GUAR_COUNTRYField;

        private string nOM_GUAR_PINField;

        private string nOM_GUAR_TELEPHONEField;

        private string nOM_GUAR_RES_NOField;

        private string nOM_GUAR_FAX_NOField;

        private string nOM_GUAR_MOBILE_NOField;

        private string nOM_GUAR_EMAIL_IDField;

        private string nOM_GUAR_RELATIONSHIPField;

        private string nOMINEE_MINOR_FLAGField;

        private string nOMINEE_GUARDIAN_NAMEField;

        private string nOMINEE_GUARDIAN_ADD_FLAGField;

        private string nOMINEE_GUARDIAN_ADD1Field;

        private string nOMINEE_GUARDIAN_ADD2Field;

        private string nOMINEE_GUARDIAN_ADD3Field;

        private string nOMINEE_GUARDIAN_CITYField;

        private string nOMINEE_GUARDIAN_STATEField;

        private string nOMINEE_GUARDIAN_COUNTRYField;

        private string nOMINEE_GUARDIAN_PINField;

        private string nOMINEE_GUARDIAN_TELEPHONEField;

        private string nOMINEE_GUARDIAN_RES_NOField;

        private string nOMINEE_GUARDIAN_FAX_NOField;

        private string nOMINEE_GUARDIAN_MOBILE_NOField;

        private string nOMINEE_GUARDIAN_PANField;

        private string nOMINEE_GUARDIAN_PAN_AADHAARField;

        private string nOMINEE_UIDField;

        private string nOMINEE_SHAREField;

        private string nOMINEE_NOField;

        /// <summary>
        /// Held as text with no fixed set of values here. Nothing in this class changes behaviour
        /// based on it, so any code that treats the row differently depending on the indicator must
        /// read it itself.
        /// </summary>
        public string NOM_GUAR_INDICATOR
        {
            get
            {
                return this.nOM_GUAR_INDICATORField;
            }
            set
            {
                this.nOM_GUAR_INDICATORField = value;
            }
        }

        /// <summary>
        /// Kept as a string, so "15/08/2010" and "2010-08-15" are both accepted as they are. A
        /// format change only affects whatever code parses the value.
        /// </summary>
        public string NOM_GUAR_DOB
        {
            get
            {
                return this.nOM_GUAR_DOBField;
            }
            set
            {
                this.nOM_GUAR_DOBField = value;
            }
        }

        public string NOM_GUAR_NAME_PREFIX
        {
            get
            {
                return this.nOM_GUAR_NAME_PREFIXField;
            }
            set
            {
                this.nOM_GUAR_NAME_PREFIXField = value;
            }
        }

        /// <summary>
        /// The name and its prefix are separate elements. This class does not prepend the prefix to
        /// the name, so a reader that wants the full name must join them itself.
        /// </summary>
        public string NOM_GUAR_NAME
        {
            get
            {
                return this.nOM_GUAR_NAMEField;
            }
            set
            {
                this.nOM_GUAR_NAMEField = value;
            }
        }

        /// <summary>
        /// The percentage is text, so "50" and "50.00" are different values. No sum across rows is
        /// computed here.
        /// </summary>
        public string NOM_GUAR_PERCENTAGE
        {
            get
            {
                return this.nOM_GUAR_PERCENTAGEField;
            }
            set
            {
                this.nOM_GUAR_PERCENTAGEField = value;
            }
        }

        /// <summary>
        /// A single string holds the PAN_AADHAAR value; this class does not record which form the
        /// text takes.
        /// </summary>
        public string NOM_GUAR_PAN_AADHAAR
        {
            get
            {
                return this.nOM_GUAR_PAN_AADHAARField;
            }
            set
            {
                this.nOM_GUAR_PAN_AADHAARField = value;
            }
        }

        /// <summary>
        /// Stored independently of NOM_GUAR_ADDR1 through NOM_GUAR_PIN. Setting the flag neither
        /// clears nor fills anything, and the address properties are written whenever they are
        /// non-null, whatever the flag says.
        /// </summary>
        public string NOM_GUAR_ADD_FLAG
        {
            get
            {
                return this.nOM_GUAR_ADD_FLAGField;
            }
            set
            {
                this.nOM_GUAR_ADD_FLAGField = value;
            }
        }

        /// <summary>
        /// Three address lines, then city, state, country and PIN, follow in declaration order,
        /// which is the order XmlSerializer writes them. Reordering these properties changes the
        /// element order in the output.
        /// </summary>
        public string NOM_GUAR_ADDR1
        {
            get
            {
                return this.nOM_GUAR_ADDR1Field;
            }
            set
            {
                this.nOM_GUAR_ADDR1Field = value;
            }
        }

        public string NOM_GUAR_ADDR2
        {
            get
            {
                return this.nOM_GUAR_ADDR2Field;
            }
            set
            {
                this.nOM_GUAR_ADDR2Field = value;
            }
        }

        public string NOM_GUAR_ADDR3
        {
            get
            {
                return this.nOM_GUAR_ADDR3Field;
            }
            set
            {
                this.nOM_GUAR_ADDR3Field = value;
            }
        }

        public string NOM_GUAR_CITY
        {
            get
            {
                return this.nOM_GUAR_CITYField;
            }
            set
            {
                this.nOM_GUAR_CITYField = value;
            }
        }

        public string NOM_GUAR_STATE
        {
            get
            {
                return this.nOM_GUAR_STATEField;
            }
            set
            {
                this.nOM_GUAR_STATEField = value;
            }
        }

        public string NOM_GUAR_COUNTRY
        {
            get
            {
                return this.nOM_GUAR_COUNTRYField;
            }
            set
            {
                this.nOM_GUAR_COUNTRYField = value;
            }
        }

        public string NOM_GUAR_PIN
        {
            get
            {
                return this.nOM_GUAR_PINField;
            }
            set
            {
                this.nOM_GUAR_PINField = value;
            }
        }

        /// <summary>
        /// Telephone, residence number, fax, mobile and email are five separate strings, and none
        /// of them is required. A null one simply produces no element.
        /// </summary>
        public string NOM_GUAR_TELEPHONE
        {
            get
            {
                return this.nOM_GUAR_TELEPHONEField;
            }
            set
            {
                this.nOM_GUAR_TELEPHONEField = value;
            }
        }

        public string NOM_GUAR_RES_NO
        {
            get
            {
                return this.nOM_GUAR_RES_NOField;
            }
            set
            {
                this.nOM_GUAR_RES_NOField = value;
            }
        }

        public string NOM_GUAR_FAX_NO
        {
            get
            {
                return this.nOM_GUAR_FAX_NOField;
            }
            set
            {
                this.nOM_GUAR_FAX_NOField = value;
            }
        }

        public string NOM_GUAR_MOBILE_NO
        {
            get
            {
                return this.nOM_GUAR_MOBILE_NOField;
            }
            set
            {
                this.nOM_GUAR_MOBILE_NOField = value;
            }
        }

        public string NOM_GUAR_EMAIL_ID
        {
            get
            {
                return this.nOM_GUAR_EMAIL_IDField;
            }
            set
            {
                this.nOM_GUAR_EMAIL_IDField = value;
            }
        }

        /// <summary>
        /// Free text, like the other fields; no list of allowed relationships is enforced.
        /// </summary>
        public string NOM_GUAR_RELATIONSHIP
        {
            get
            {
                return this.nOM_GUAR_RELATIONSHIPField;
            }
            set
            {
                this.nOM_GUAR_RELATIONSHIPField = value;
            }
        }

        /// <summary>
        /// The minor flag and the NOMINEE_GUARDIAN_ fields are not linked in code. A guardian can
        /// be filled in whatever this flag says, and the flag does not clear those fields.
        /// </summary>
        public string NOMINEE_MINOR_FLAG
        {
            get
            {
                return this.nOMINEE_MINOR_FLAGField;
            }
            set
            {
                this.nOMINEE_MINOR_FLAGField = value;
            }
        }

        /// <summary>
        /// There is only one guardian name field, unlike the NOM_GUAR_ set, which splits
        /// NOM_GUAR_NAME_PREFIX from NOM_GUAR_NAME.
        /// </summary>
        public string NOMINEE_GUARDIAN_NAME
        {
            get
            {
                return this.nOMINEE_GUARDIAN_NAMEField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_NAMEField = value;
            }
        }

        /// <summary>
        /// Mirrors NOM_GUAR_ADD_FLAG for the guardian address. Like it, this flag has no effect on
        /// whether NOMINEE_GUARDIAN_ADD1 through NOMINEE_GUARDIAN_PIN are written.
        /// </summary>
        public string NOMINEE_GUARDIAN_ADD_FLAG
        {
            get
            {
                return this.nOMINEE_GUARDIAN_ADD_FLAGField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD_FLAGField = value;
            }
        }

        /// <summary>
        /// Guardian address parts are named ADD1 to ADD3, while the NOM_GUAR_ set uses ADDR1 to
        /// ADDR3. The element names therefore differ between the two families and must be matched
        /// exactly.
        /// </summary>
        public string NOMINEE_GUARDIAN_ADD1
        {
            get
            {
                return this.nOMINEE_GUARDIAN_ADD1Field;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD1Field = value;
            }
        }

        public string NOMINEE_GUARDIAN_ADD2
        {
            get
            {
                return this.nOMINEE_GUARDIAN_ADD2Field;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD2Field = value;
            }
        }

        public string NOMINEE_GUARDIAN_ADD3
        {
            get
            {
                return this.nOMINEE_GUARDIAN_ADD3Field;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD3Field = value;
            }
        }

        public string NOMINEE_GUARDIAN_CITY
        {
            get
            {
                return this.nOMINEE_GUARDIAN_CITYField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_CITYField = value;
            }
        }

        public string NOMINEE_GUARDIAN_STATE
        {
            get
            {
                return this.nOMINEE_GUARDIAN_STATEField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_STATEField = value;
            }
        }

        public string NOMINEE_GUARDIAN_COUNTRY
        {
            get
            {
                return this.nOMINEE_GUARDIAN_COUNTRYField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_COUNTRYField = value;
            }
        }

        public string NOMINEE_GUARDIAN_PIN
        {
            get
            {
                return this.nOMINEE_GUARDIAN_PINField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_PINField = value;
            }
        }

        public string NOMINEE_GUARDIAN_TELEPHONE
        {
            get
            {
                return this.nOMINEE_GUARDIAN_TELEPHONEField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_TELEPHONEField = value;
            }
        }

        public string NOMINEE_GUARDIAN_RES_NO
        {
            get
            {
                return this.nOMINEE_GUARDIAN_RES_NOField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_RES_NOField = value;
            }
        }

        public string NOMINEE_GUARDIAN_FAX_NO
        {
            get
            {
                return this.nOMINEE_GUARDIAN_FAX_NOField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_FAX_NOField = value;
            }
        }

        public string NOMINEE_GUARDIAN_MOBILE_NO
        {
            get
            {
                return this.nOMINEE_GUARDIAN_MOBILE_NOField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_MOBILE_NOField = value;
            }
        }

        /// <summary>
        /// The guardian has two identity properties, NOMINEE_GUARDIAN_PAN and
        /// NOMINEE_GUARDIAN_PAN_AADHAAR. Both are written if both are set, and nothing keeps them
        /// consistent.
        /// </summary>
        public string NOMINEE_GUARDIAN_PAN
        {
            get
            {
                return this.nOMINEE_GUARDIAN_PANField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_PANField = value;
            }
        }

        public string NOMINEE_GUARDIAN_PAN_AADHAAR
        {
            get
            {
                return this.nOMINEE_GUARDIAN_PAN_AADHAARField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_PAN_AADHAARField = value;
            }
        }

        /// <summary>
        /// Held as text like every other member, so leading zeros in the value survive a round
        /// trip.
        /// </summary>
        public string NOMINEE_UID
        {
            get
            {
                return this.nOMINEE_UIDField;
            }
            set
            {
                this.nOMINEE_UIDField = value;
            }
        }
        /// <summary>
        /// NOMINEE_SHARE and NOM_GUAR_PERCENTAGE are separate strings. The class does not copy one
        /// into the other or check that they agree, so a row can carry 40 in one and 60 in the
        /// other.
        /// </summary>
        public string NOMINEE_SHARE
        {
            get
            {
                return this.nOMINEE_SHAREField;
            }
            set
            {
                this.nOMINEE_SHAREField = value;
            }
        }
        /// <summary>
        /// Because this is text, "02" and "2" are different values here. Any numeric meaning, such
        /// as a position among several rows, depends on the reader converting it.
        /// </summary>
        public string NOMINEE_NO
        {
            get
            {
                return this.nOMINEE_NOField;
            }
            set
            {
                this.nOMINEE_NOField = value;
            }
        }
    }
}
