/*
 * Holds the KYC details as auto-implemented string properties. XmlSerializer writes each as a
 * child element named exactly like the property, including names such as MAIDEN_NAME_NAME and
 * ADHAR_NO, so renaming a property changes the XML. Every value stays text, dates and counts
 * included. Nothing converts DOB, ESIGN_DATE or NO_OF_YEARS_EXP, or checks pairs such as
 * NATIONALITY and NATIONALITY_OTHER against each other.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWINDIVIDUALKYC
    {
        public string FATHER_OR_HUSBAND_NAME_PREFIX { get; set; }
        public string FATHER_OR_HUSBAND_NAME { get; set; }
        public string MOTHER_NAME_PREFIX { get; set; }
        public string MOTHER_NAME { get; set; }
        public string SPOUSE_NAME_PREFIX { get; set; }
        public string SPOUSE_NAME { get; set; }
        public string GENDER { get; set; }
        public string MARITAL_STATUS { get; set; }
        /// <summary>
        /// Stored as raw text, so the date format is whatever the document or caller supplies; a
        /// value like "01/02/1990" passes through unchanged.
        /// </summary>
        public string DOB { get; set; }
        public string NATIONALITY { get; set; }
        public string NATIONALITY_OTHER { get; set; }
        public string RESIDENTIAL_STATUS { get; set; }
        public string ADHAR_NO { get; set; }
        public string ID_PROOF { get; set; }
        public string ID_PROOF_OTHER { get; set; }
        public string OCCUPATION { get; set; }
        public string NRI_PROOF_CODE { get; set; }
        public string CKYC_ACCOUNT_TYPE { get; set; }
        public string FATHER_SPOUSE_FLAG { get; set; }
        public string FATHER_SPOUSE_PREFIX { get; set; }
        public string MAIDEN_NAME_PREFIX { get; set; }
        public string MAIDEN_NAME_NAME { get; set; }
        public string APPLICANT_NAME_PREFIX { get; set; }
        public string OTHER_THAN_INDIA { get; set; }
        public string TIN { get; set; }
        public string COUNTRY_BIRTH { get; set; }
        public string CITY_OF_BIRTH { get; set; }
        public string NO_OF_YEARS_EXP { get; set; }
        public string PMLA_CATEGORY { get; set; }
        public string PMLA_RISK_REASON { get; set; }
        public string OTHER_REMARKS { get; set; }
        public string ESIGN_DATE { get; set; }
    }
}
