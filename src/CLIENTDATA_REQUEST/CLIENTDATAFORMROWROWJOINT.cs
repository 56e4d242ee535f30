/*
 * Holds one person's identity, contact and address data as string properties for XmlSerializer,
 * each written as a child element named after its property. HOLDER comes first, followed by
 * identity data, contact numbers and a three-line address with country, state, city and PIN.
 * Elements are written in the order the properties are declared, and a null property writes no
 * element, so a partly filled instance produces a shorter element. Nothing converts or checks the
 * values.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWROWJOINT
    {

        /// <summary>
        /// Each backing field stays null until its setter runs, so each element is absent until a
        /// value is assigned.
        /// </summary>
        private string hOLDERField;

        private string pANField;

        private string dOBField;

        private string nAMEField;

        private string fATHER_NAMEField;

        private string gENDERField;

        private string rESIDENTIAL_STATUSField;

        private string mARITAL_STATUSField;

        private string aADHAR_NOField;

        private string pHONEField;

        private string mOBILEField;

        private string aDDRESS_LINE1Field;

        private string aDDRESS_LINE2Field;

        private string aDDRESS_LINE3Field;

        private string cOUNTRYField;

        private string sTATEField;

        private string cITYField; 

        private string pINField;

        /// <summary>
        /// HOLDER is free text with no range check. A value such as "2" is kept as a string, and
        /// nothing here stops two instances from carrying the same value.
        /// </summary>
        public string HOLDER
        {
            get
            {
                return this.hOLDERField;
            }
            set
            {
                this.hOLDERField = value;
            }
        }

        /// <summary>
        /// PAN and AADHAR_NO are independent strings: either, both or neither may be set, and their
        /// formats are not checked.
        /// </summary>
        public string PAN
        {
            get
            {
                return this.pANField;
            }
            set
            {
                this.pANField = value;
            }
        }

        /// <summary>
        /// DOB is text, so the class accepts any date layout and cannot tell an invalid day from a
        /// valid one.
        /// </summary>
        public string DOB
        {
            get
            {
                return this.dOBField;
            }
            set
            {
                this.dOBField = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        /// <summary>
        /// There is only a single FATHER_NAME element here, with no prefix field beside it.
        /// </summary>
        public string FATHER_NAME
        {
            get
            {
                return this.fATHER_NAMEField;
            }
            set
            {
                this.fATHER_NAMEField = value;
            }
        }

        public string GENDER
        {
            get
            {
                return this.gENDERField;
            }
            set
            {
                this.gENDERField = value;
            }
        }

        public string RESIDENTIAL_STATUS
        {
            get
            {
                return this.rESIDENTIAL_STATUSField;
            }
            set
            {
                this.rESIDENTIAL_STATUSField = value;
            }
        }

        public string MARITAL_STATUS
        {
            get
            {
                return this.mARITAL_STATUSField;
            }
            set
            {
                this.mARITAL_STATUSField = value;
            }
        }

        public string AADHAR_NO
        {
            get
            {
                return this.aADHAR_NOField;
            }
            set
            {
                this.aADHAR_NOField = value;
            }
        }

        /// <summary>
        /// PHONE and MOBILE are separate elements; if only MOBILE is set, no PHONE element is
        /// written at all.
        /// </summary>
        public string PHONE
        {
            get
            {
                return this.pHONEField;
            }
            set
            {
                this.pHONEField = value;
            }
        }

        public string MOBILE
        {
            get
            {
                return this.mOBILEField;
            }
            set
            {
                this.mOBILEField = value;
            }
        }

        /// <summary>
        /// Address lines one to three come before COUNTRY, STATE and CITY, matching declaration
        /// order. STATE comes before CITY here, so swapping these properties would change the
        /// element sequence.
        /// </summary>
        public string ADDRESS_LINE1
        {
            get
            {
                return this.aDDRESS_LINE1Field;
            }
            set
            {
                this.aDDRESS_LINE1Field = value;
            }
        }

        public string ADDRESS_LINE2
        {
            get
            {
                return this.aDDRESS_LINE2Field;
            }
            set
            {
                this.aDDRESS_LINE2Field = value;
            }
        }

        public string ADDRESS_LINE3
        {
            get
            {
                return this.aDDRESS_LINE3Field;
            }
            set
            {
                this.aDDRESS_LINE3Field = value;
            }
        }

        public string COUNTRY
        {
            get
            {
                return this.cOUNTRYField;
            }
            set
            {
                this.cOUNTRYField = value;
            }
        }

        public string STATE
        {
            get
            {
                return this.sTATEField;
            }
            set
            {
                this.sTATEField = value;
            }
        }

        public string CITY
        {
            get
            {
                return this.cITYField;
            }
            set
            {
                this.cITYField = value;
            }
        }

        /// <summary>
        /// PIN is text, so a value with a leading zero keeps it; converting it to an integer would
        /// lose the zero.
        /// </summary>
        public string PIN
        {
            get
            {
                return this.pINField;
            }
            set
            {
                this.pINField = value;
            }
        }
    }
}
