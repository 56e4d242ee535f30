/*
 * Carries a set of string settings for XmlSerializer. Each one is written as a child element named
 * after its property and read back without conversion or checks, so flags and codes keep whatever
 * text the document holds. No member reads another, so the properties can be set in any order.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWDPDETAILS
    {

        private string pOA_FLAGField;

        private string pOA_IDField;

        private string sMS_FLAG_I_HOLDERField;

        private string sMS_FLAG_II_HOLDERField;

        private string sMS_FLAG_III_HOLDERField;

        private string dP_SCHEMEField;

        private string bSDAField;

        private string sTATEMENT_FREQUENCYField;

        /// <summary>
        /// A null value leaves out the POA_FLAG element when writing, while an empty string writes
        /// an empty element. The two cases read back differently: null and "" respectively.
        /// </summary>
        public string POA_FLAG
        {
            get
            {
                return this.pOA_FLAGField;
            }
            set
            {
                this.pOA_FLAGField = value;
            }
        }

        public string POA_ID
        {
            get
            {
                return this.pOA_IDField;
            }
            set
            {
                this.pOA_IDField = value;
            }
        }

        /// <summary>
        /// There are three separate holder flags, one per holder. Nothing here ties them to each
        /// other or to a holder count.
        /// </summary>
        public string SMS_FLAG_I_HOLDER
        {
            get
            {
                return this.sMS_FLAG_I_HOLDERField;
            }
            set
            {
                this.sMS_FLAG_I_HOLDERField = value;
            }
        }

        public string SMS_FLAG_II_HOLDER
        {
            get
            {
                return this.sMS_FLAG_II_HOLDERField;
            }
            set
            {
                this.sMS_FLAG_II_HOLDERField = value;
            }
        }

        public string SMS_FLAG_III_HOLDER
        {
            get
            {
                return this.sMS_FLAG_III_HOLDERField;
            }
            set
            {
                this.sMS_FLAG_III_HOLDERField = value;
            }
        }

        public string DP_SCHEME
        {
            get
            {
                return this.dP_SCHEMEField;
            }
            set
            {
                this.dP_SCHEMEField = value;
            }
        }

        public string BSDA
        {
            get
            {
                return this.bSDAField;
            }
            set
            {
                this.bSDAField = value;
            }
        }

        /// <summary>
        /// Kept as raw text like every other value here, so no set of allowed frequencies is
        /// enforced.
        /// </summary>
        public string STATEMENT_FREQUENCY
        {
            get
            {
                return this.sTATEMENT_FREQUENCYField;
            }
            set
            {
                this.sTATEMENT_FREQUENCYField = value;
            }
        }
    }
}
