/*
 * Maps an XML client record onto plain classes for System.Xml.Serialization's XmlSerializer. The
 * root CLIENTDATA element holds one FORM, which has a CODE attribute and repeated ROW elements.
 * Each ROW splits its data into nested blocks: PRIMARYINFO, a flat KYC block, a TRADING block made
 * of MAIN plus several lists, and further blocks and lists for DP details, nominees or guardians,
 * individual data and joint holders. The classes have no logic. The serializer reads and writes
 * each public property and names the element after it unless an attribute says otherwise, so
 * property names and attributes together fix the XML shape. Every leaf value is a string, so no
 * number, date or flag is checked on the way in or out.
 */
using System.Xml.Serialization;

namespace MELROFEN {
    /// <summary>
    /// Maps the document root. XmlRoot with an empty Namespace means the serializer reads and
    /// writes an element named CLIENTDATA in no XML namespace. IsNullable=false means a null root
    /// is not written as an xsi:nil element. AnonymousType=true only affects schema generation. A
    /// class with the same name and the same root element exists in MELROFEN.Documents, so the
    /// class a CLIENTDATA document is read into depends only on the type the XmlSerializer was
    /// built for.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CLIENTDATA {
        
        private CLIENTDATAFORM fORMField;
        
        /// <summary>
        /// Serialized as the single FORM child of the root. A null value is left out on write, and
        /// a document without FORM leaves it null, so callers should check it before reaching ROW
        /// or CODE.
        /// </summary>
        public CLIENTDATAFORM FORM {
            get {
                return this.fORMField;
            }
            set {
                this.fORMField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one FORM element. CODE comes from an attribute, and the rows come from ROW elements
    /// placed directly under FORM with no wrapper element between them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORM {
        
        /// <summary>
        /// The rows are stored as an array, which has a fixed length. Adding a row means building a
        /// new array and assigning it through ROW, and the field is null until something assigns
        /// it.
        /// </summary>
        private CLIENTDATAFORMROW[] rOWField;
        
        private string cODEField;
        
        /// <summary>
        /// XmlElement("ROW") on an array makes each item its own ROW element directly inside FORM.
        /// For example, FORM with two ROW children deserializes to a two-item array in document
        /// order. Without this attribute the serializer would expect a wrapper element named ROW
        /// whose items are named after the item type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ROW")]
        public CLIENTDATAFORMROW[] ROW {
            get {
                return this.rOWField;
            }
            set {
                this.rOWField = value;
            }
        }
        
        /// <summary>
        /// XmlAttribute makes CODE an attribute of FORM rather than a child element. As a string it
        /// takes any text without conversion, stays null when the attribute is absent, and is not
        /// written when null. The FORM class in MELROFEN.Documents types the same attribute as
        /// uint, so the two classes react differently to a non-numeric CODE.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
    }
    
    /// <summary>
    /// Models one ROW under FORM, with the client record split into named sub-blocks. Each block is
    /// a reference that can be null: a sub-element missing from the XML leaves its property null,
    /// and a null property is skipped on write. A ROW that carries only some blocks is therefore
    /// written back with only those blocks.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROW {
        
        private CLIENTDATAFORMROWPRIMARYINFO pRIMARYINFOField;
        
        private CLIENTDATAFORMROWKYC kYCField;
        
        private CLIENTDATAFORMROWTRADING tRADINGField;
        
        private CLIENTDATAFORMROWDPDETAILS dPDETAILSField;
        
        /// <summary>
        /// The nominee/guardian list and the joint-holder list have different item types, even
        /// though both write their items as elements named ROW.
        /// </summary>
        private CLIENTDATAFORMROWROW[] nOMINEE_GUARDIANField;
        
        private CLIENTDATAFORMROWINDIVIDUAL iNDIVIDUALField;
        
        private CLIENTDATAFORMROWROWJOINT[] jOINT_HOLDERSField;
        
        /// <summary>
        /// PRIMARYINFO, KYC, TRADING, DPDETAILS and INDIVIDUAL are each a single nested element
        /// named after its property, holding one object rather than a list.
        /// </summary>
        public CLIENTDATAFORMROWPRIMARYINFO PRIMARYINFO {
            get {
                return this.pRIMARYINFOField;
            }
            set {
                this.pRIMARYINFOField = value;
            }
        }
        
        public CLIENTDATAFORMROWKYC KYC {
            get {
                return this.kYCField;
            }
            set {
                this.kYCField = value;
            }
        }
        
        public CLIENTDATAFORMROWTRADING TRADING {
            get {
                return this.tRADINGField;
            }
            set {
                this.tRADINGField = value;
            }
        }
        
        public CLIENTDATAFORMROWDPDETAILS DPDETAILS {
            get {
                return this.dPDETAILSField;
            }
            set {
                this.dPDETAILSField = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem makes this a wrapper element named NOMINEE_GUARDIAN that contains ROW
        /// children, so a wrapper holding two ROW elements becomes a two-item array. This differs
        /// from FORM's rows, which sit directly under FORM with no wrapper. Both use the item name
        /// ROW, so only the nesting level tells them apart. IsNullable=false means null entries are
        /// not written as xsi:nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable=false)]
        public CLIENTDATAFORMROWROW[] NOMINEE_GUARDIAN {
            get {
                return this.nOMINEE_GUARDIANField;
            }
            set {
                this.nOMINEE_GUARDIANField = value;
            }
        }
        
        public CLIENTDATAFORMROWINDIVIDUAL INDIVIDUAL {
            get {
                return this.iNDIVIDUALField;
            }
            set {
                this.iNDIVIDUALField = value;
            }
        }
        
        /// <summary>
        /// Uses the same wrapper-plus-ROW layout as NOMINEE_GUARDIAN, under a JOINT_HOLDERS
        /// element. A null array writes no wrapper at all, while an empty array writes an empty
        /// JOINT_HOLDERS element, so the output tells the two cases apart.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable=false)]
        public CLIENTDATAFORMROWROWJOINT[] JOINT_HOLDERS {
            get {
                return this.jOINT_HOLDERSField;
            }
            set {
                this.jOINT_HOLDERSField = value;
            }
        }
    }
    
    /// <summary>
    /// A flat block of text values, each written as a child element named exactly after its
    /// property. EXISTS_IN_OTHER_FIRM is a string rather than a bool, so the marker in the XML
    /// passes through untouched and callers compare the text themselves.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWPRIMARYINFO {
        
        private string hOLDERField;
        
        private string aC_TYPEField;
        
        private string eNTITYField;
        
        private string pROFILE_CODEField;
        
        private string eXISTS_IN_OTHER_FIRMField;
        
        private string fIRM_LISTField;

        /// <summary>
        /// The backing field is spelled branchField, but XmlSerializer works from the public
        /// property, so the element is BRANCH and the field's name has no effect on the XML.
        /// </summary>
        private string branchField;

        public string HOLDER {
            get {
                return this.hOLDERField;
            }
            set {
                this.hOLDERField = value;
            }
        }
        
        public string AC_TYPE {
            get {
                return this.aC_TYPEField;
            }
            set {
                this.aC_TYPEField = value;
            }
        }
        
        public string ENTITY {
            get {
                return this.eNTITYField;
            }
            set {
                this.eNTITYField = value;
            }
        }
        
        public string PROFILE_CODE {
            get {
                return this.pROFILE_CODEField;
            }
            set {
                this.pROFILE_CODEField = value;
            }
        }
        
        public string EXISTS_IN_OTHER_FIRM {
            get {
                return this.eXISTS_IN_OTHER_FIRMField;
            }
            set {
                this.eXISTS_IN_OTHER_FIRMField = value;
            }
        }
        
        /// <summary>
        /// A single string rather than an array, so the whole element text is kept as one value.
        /// Nothing here splits it into separate firms.
        /// </summary>
        public string FIRM_LIST {
            get {
                return this.fIRM_LISTField;
            }
            set {
                this.fIRM_LISTField = value;
            }
        }

        public string BRANCH {
            get {
                return this.branchField;
            }
            set {
                this.branchField = value;
            }
        }
    }
    
    /// <summary>
    /// A large flat block of string elements for one client. No member is typed as a date, number
    /// or flag, so the serializer accepts any text for values such as NETWORTH, IPV_DATE or
    /// MOBILE_NO and writes it back unchanged. Any format checks or conversions are left to
    /// callers. The fields group by prefix: CORR_ values form one address and contact set, PFR_
    /// values a second address set, and SAMEASCORRADDFLAG sits between them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWKYC {
        
        private string pANField;
        
        private string cLIENT_NAME_PREFIXField;
        
        private string cLIENT_NAMEField;
        
        private string cLIENT_NAME_AS_AADHAARField;
        
        private string cLIENT_FIRST_NAMEField;
        
        private string cLIENT_MIDDLE_NAMEField;
        
        private string cLIENT_LAST_NAMEField;
        
        private string cORR_ADDRESS_LINE1Field;
        
        private string cORR_ADDRESS_LINE2Field;
        
        private string cORR_ADDRESS_LINE3Field;
        
        private string cORR_ADDRESS_CITYField;
        
        private string cORR_PINField;
        
        private string cORR_STATEField;
        
        private string cORR_STATE_OTHERField;
        
        private string cORR_COUNTRYField;
        
        private string cORR_ADDRESS_PROOFField;
        
        private string cORR_ADDRESS_REF_IDField;
        
        private string cORR_TELEPHONEField;
        
        private string cORR_RESIDENCE_NOField;
        
        private string mOBILE_NOField;
        
        private string mOBILE_NO_RELATIONField;
        
        private string cORR_FAX_NOField;
        
        private string eMAIL_IDField;
        
        private string eMAIL_ID_RELATIONField;
        
        private string sAMEASCORRADDFLAGField;
        
        private string pFR_ADDRESS_LINE1Field;
        
        private string pFR_ADDRESS_LINE2Field;
        
        private string pFR_ADDRESS_LINE3Field;
        
        private string pFRADDRESS_CITYField;
        
        private string pFR_PINField;
        
        private string pFR_STATEField;
        
        private string pFR_STATE_OTHERField;
        
        private string pFR_COUNTRYField;
        
        private string pFR_ADDRESS_PROOFField;
        
        private string pFR_ADDRESS_REF_IDField;
        
        private string aNNUAL_INCOMEField;
        
        private string nETWORTHField;
        
        private string nETWORTH_DTField;
        
        private string pOLITICAL_CONNField;
        
        private string oRIGINAL_DOC_RECEIVEDField;
        
        private string sELF_ATESTED_DOC_RECEIVEDField;
        
        private string iPV_FLAGField;
        
        private string nAME_OF_PERSON_DOING_IPVField;
        
        private string dESIGNATION_OF_PERSON_DOING_IPVField;
        
        private string oRGANIZATION_OF_PERSON_DOING_IPVField;
        
        private string iPV_DATEField;
        
        private string pAN_EXMT_ID_PROOFField;
        
        private string dOCUMENT_IDField;
        
        private string cLIENT_ACTIVATION_DTField;
        
        private string cORR_ADDRESS_PROOF_DTField;

        private string pFR_ADDRESS_PROOF_DTField;

        private string pAN_EXMT_CATField;

        private string oDIN_PRODUCTField;

        private string pER_ADDRESS_TYPEField;

        private string cORR_ADDRESS_TYPEField;

        private string iPV_BRANCHField;

        private string iPV_EMPCODEField;

        private string dECLARATION_DATEField;

        private string dECLARATION_PLACEField;

        private string rEL_PERSON_IDPROOFField;

        private string sTD_CODEField;

        private string rISK_CATEGORYField;

        private string eDUCATIONField;

        private string aADHAR_FLAGField;

        /// <summary>
        /// A plain string, with no length or format check here. The Row items in MELROFEN.Documents
        /// also carry an element named PAN. Nothing in these classes links the two, so any matching
        /// by PAN is up to callers.
        /// </summary>
        public string PAN {
            get {
                return this.pANField;
            }
            set {
                this.pANField = value;
            }
        }
        
        public string CLIENT_NAME_PREFIX {
            get {
                return this.cLIENT_NAME_PREFIXField;
            }
            set {
                this.cLIENT_NAME_PREFIXField = value;
            }
        }
        
        /// <summary>
        /// CLIENT_NAME and the separate first, middle and last name parts are independent elements.
        /// Setting one never updates the others, so a full name and its parts can disagree unless
        /// callers keep them aligned.
        /// </summary>
        public string CLIENT_NAME {
            get {
                return this.cLIENT_NAMEField;
            }
            set {
                this.cLIENT_NAMEField = value;
            }
        }
        
        /// <summary>
        /// A further independent name value, stored next to CLIENT_NAME rather than derived from
        /// it.
        /// </summary>
        public string CLIENT_NAME_AS_AADHAAR {
            get {
                return this.cLIENT_NAME_AS_AADHAARField;
            }
            set {
                this.cLIENT_NAME_AS_AADHAARField = value;
            }
        }
        
        public string CLIENT_FIRST_NAME {
            get {
                return this.cLIENT_FIRST_NAMEField;
            }
            set {
                this.cLIENT_FIRST_NAMEField = value;
            }
        }
        
        public string CLIENT_MIDDLE_NAME {
            get {
                return this.cLIENT_MIDDLE_NAMEField;
            }
            set {
                this.cLIENT_MIDDLE_NAMEField = value;
            }
        }
        
        public string CLIENT_LAST_NAME {
            get {
                return this.cLIENT_LAST_NAMEField;
            }
            set {
                this.cLIENT_LAST_NAMEField = value;
            }
        }
        
        /// <summary>
        /// The three CORR_ address lines are separate elements. A line missing from the XML stays
        /// null rather than becoming empty, and a null line is left out on write.
        /// </summary>
        public string CORR_ADDRESS_LINE1 {
            get {
                return this.cORR_ADDRESS_LINE1Field;
            }
            set {
                this.cORR_ADDRESS_LINE1Field = value;
            }
        }
        
        public string CORR_ADDRESS_LINE2 {
            get {
                return this.cORR_ADDRESS_LINE2Field;
            }
            set {
                this.cORR_ADDRESS_LINE2Field = value;
            }
        }
        
        public string CORR_ADDRESS_LINE3 {
            get {
                return this.cORR_ADDRESS_LINE3Field;
            }
            set {
                this.cORR_ADDRESS_LINE3Field = value;
            }
        }
        
        public string CORR_ADDRESS_CITY {
            get {
                return this.cORR_ADDRESS_CITYField;
            }
            set {
                this.cORR_ADDRESS_CITYField = value;
            }
        }
        
        /// <summary>
        /// Stored as a string, so leading zeros and any non-digit characters survive a round trip
        /// exactly as received.
        /// </summary>
        public string CORR_PIN {
            get {
                return this.cORR_PINField;
            }
            set {
                this.cORR_PINField = value;
            }
        }
        
        public string CORR_STATE {
            get {
                return this.cORR_STATEField;
            }
            set {
                this.cORR_STATEField = value;
            }
        }
        
        /// <summary>
        /// A separate element beside CORR_STATE. Nothing here decides when one or the other
        /// applies, and both can be set at once.
        /// </summary>
        public string CORR_STATE_OTHER {
            get {
                return this.cORR_STATE_OTHERField;
            }
            set {
                this.cORR_STATE_OTHERField = value;
            }
        }
        
        public string CORR_COUNTRY {
            get {
                return this.cORR_COUNTRYField;
            }
            set {
                this.cORR_COUNTRYField = value;
            }
        }
        
        public string CORR_ADDRESS_PROOF {
            get {
                return this.cORR_ADDRESS_PROOFField;
            }
            set {
                this.cORR_ADDRESS_PROOFField = value;
            }
        }
        
        public string CORR_ADDRESS_REF_ID {
            get {
                return this.cORR_ADDRESS_REF_IDField;
            }
            set {
                this.cORR_ADDRESS_REF_IDField = value;
            }
        }
        
        /// <summary>
        /// CORR_TELEPHONE, CORR_RESIDENCE_NO and STD_CODE further down are stored as separate
        /// strings. Nothing here combines them into one number.
        /// </summary>
        public string CORR_TELEPHONE {
            get {
                return this.cORR_TELEPHONEField;
            }
            set {
                this.cORR_TELEPHONEField = value;
            }
        }
        
        public string CORR_RESIDENCE_NO {
            get {
                return this.cORR_RESIDENCE_NOField;
            }
            set {
                this.cORR_RESIDENCE_NOField = value;
            }
        }
        
        /// <summary>
        /// MOBILE_NO and EMAIL_ID each have a paired _RELATION element holding free text. The
        /// pairing exists only in the names, and nothing checks that both are set together.
        /// </summary>
        public string MOBILE_NO {
            get {
                return this.mOBILE_NOField;
            }
            set {
                this.mOBILE_NOField = value;
            }
        }
        
        public string MOBILE_NO_RELATION {
            get {
                return this.mOBILE_NO_RELATIONField;
            }
            set {
                this.mOBILE_NO_RELATIONField = value;
            }
        }
        
        public string CORR_FAX_NO {
            get {
                return this.cORR_FAX_NOField;
            }
            set {
                this.cORR_FAX_NOField = value;
            }
        }
        
        /// <summary>
        /// The MAIN block under TRADING has its own EMAIL_ID. The two are distinct properties in
        /// different elements, and nothing keeps them in step.
        /// </summary>
        public string EMAIL_ID {
            get {
                return this.eMAIL_IDField;
            }
            set {
                this.eMAIL_IDField = value;
            }
        }
        
        public string EMAIL_ID_RELATION {
            get {
                return this.eMAIL_ID_RELATIONField;
            }
            set {
                this.eMAIL_ID_RELATIONField = value;
            }
        }
        
        /// <summary>
        /// A string flag, not a bool, so the serializer does not limit it to true or false. The
        /// PFR_ address fields below are still read and written on their own, whatever this flag
        /// holds.
        /// </summary>
        public string SAMEASCORRADDFLAG {
            get {
                return this.sAMEASCORRADDFLAGField;
            }
            set {
                this.sAMEASCORRADDFLAGField = value;
            }
        }
        
        public string PFR_ADDRESS_LINE1 {
            get {
                return this.pFR_ADDRESS_LINE1Field;
            }
            set {
                this.pFR_ADDRESS_LINE1Field = value;
            }
        }
        
        public string PFR_ADDRESS_LINE2 {
            get {
                return this.pFR_ADDRESS_LINE2Field;
            }
            set {
                this.pFR_ADDRESS_LINE2Field = value;
            }
        }
        
        public string PFR_ADDRESS_LINE3 {
            get {
                return this.pFR_ADDRESS_LINE3Field;
            }
            set {
                this.pFR_ADDRESS_LINE3Field = value;
            }
        }
        
        /// <summary>
        /// The element name is PFRADDRESS_CITY, without the underscore after PFR that the
        /// neighbouring PFR_ elements have, because XmlSerializer takes the name straight from the
        /// property. Renaming the property to match its siblings would change the element the
        /// serializer looks for, and existing documents would no longer fill it.
        /// </summary>
        public string PFRADDRESS_CITY {
            get {
                return this.pFRADDRESS_CITYField;
            }
            set {
                this.pFRADDRESS_CITYField = value;
            }
        }
        
        public string PFR_PIN {
            get {
                return this.pFR_PINField;
            }
            set {
                this.pFR_PINField = value;
            }
        }
        
        public string PFR_STATE {
            get {
                return this.pFR_STATEField;
            }
            set {
                this.pFR_STATEField = value;
            }
        }
        
        public string PFR_STATE_OTHER {
            get {
                return this.pFR_STATE_OTHERField;
            }
            set {
                this.pFR_STATE_OTHERField = value;
            }
        }
        
        public string PFR_COUNTRY {
            get {
                return this.pFR_COUNTRYField;
            }
            set {
                this.pFR_COUNTRYField = value;
            }
        }
        
        public string PFR_ADDRESS_PROOF {
            get {
                return this.pFR_ADDRESS_PROOFField;
            }
            set {
                this.pFR_ADDRESS_PROOFField = value;
            }
        }
        
        public string PFR_ADDRESS_REF_ID {
            get {
                return this.pFR_ADDRESS_REF_IDField;
            }
            set {
                this.pFR_ADDRESS_REF_IDField = value;
            }
        }
        
        /// <summary>
        /// ANNUAL_INCOME and NETWORTH are strings, so amounts keep whatever formatting the XML
        /// carries and any arithmetic needs an explicit parse by the caller. NETWORTH_DT is
        /// likewise unparsed text.
        /// </summary>
        public string ANNUAL_INCOME {
            get {
                return this.aNNUAL_INCOMEField;
            }
            set {
                this.aNNUAL_INCOMEField = value;
            }
        }
        
        public string NETWORTH {
            get {
                return this.nETWORTHField;
            }
            set {
                this.nETWORTHField = value;
            }
        }
        
        public string NETWORTH_DT {
            get {
                return this.nETWORTH_DTField;
            }
            set {
                this.nETWORTH_DTField = value;
            }
        }
        
        public string POLITICAL_CONN {
            get {
                return this.pOLITICAL_CONNField;
            }
            set {
                this.pOLITICAL_CONNField = value;
            }
        }
        
        /// <summary>
        /// ORIGINAL_DOC_RECEIVED, SELF_ATESTED_DOC_RECEIVED and IPV_FLAG are text markers, not
        /// booleans. The element for the second keeps the spelling of its property, so renaming
        /// that property would stop existing documents from matching it.
        /// </summary>
        public string ORIGINAL_DOC_RECEIVED {
            get {
                return this.oRIGINAL_DOC_RECEIVEDField;
            }
            set {
                this.oRIGINAL_DOC_RECEIVEDField = value;
            }
        }
        
        public string SELF_ATESTED_DOC_RECEIVED {
            get {
                return this.sELF_ATESTED_DOC_RECEIVEDField;
            }
            set {
                this.sELF_ATESTED_DOC_RECEIVEDField = value;
            }
        }
        
        public string IPV_FLAG {
            get {
                return this.iPV_FLAGField;
            }
            set {
                this.iPV_FLAGField = value;
            }
        }
        
        /// <summary>
        /// The three _OF_PERSON_DOING_IPV values, IPV_DATE, IPV_BRANCH and IPV_EMPCODE belong
        /// together only by name. Each is a separate element that can be present or absent
        /// independently.
        /// </summary>
        public string NAME_OF_PERSON_DOING_IPV {
            get {
                return this.nAME_OF_PERSON_DOING_IPVField;
            }
            set {
                this.nAME_OF_PERSON_DOING_IPVField = value;
            }
        }
        
        public string DESIGNATION_OF_PERSON_DOING_IPV {
            get {
                return this.dESIGNATION_OF_PERSON_DOING_IPVField;
            }
            set {
                this.dESIGNATION_OF_PERSON_DOING_IPVField = value;
            }
        }
        
        public string ORGANIZATION_OF_PERSON_DOING_IPV {
            get {
                return this.oRGANIZATION_OF_PERSON_DOING_IPVField;
            }
            set {
                this.oRGANIZATION_OF_PERSON_DOING_IPVField = value;
            }
        }
        
        /// <summary>
        /// Dates in this block, including IPV_DATE, CLIENT_ACTIVATION_DT, both ADDRESS_PROOF_DT
        /// values and DECLARATION_DATE, are strings. The serializer neither validates nor
        /// normalises them, so two documents can hold the same date in different text forms and a
        /// plain string comparison would treat them as different.
        /// </summary>
        public string IPV_DATE {
            get {
                return this.iPV_DATEField;
            }
            set {
                this.iPV_DATEField = value;
            }
        }
        
        /// <summary>
        /// PAN_EXMT_ID_PROOF and PAN_EXMT_CAT, declared further down, share a prefix but are stored
        /// and serialized separately.
        /// </summary>
        public string PAN_EXMT_ID_PROOF {
            get {
                return this.pAN_EXMT_ID_PROOFField;
            }
            set {
                this.pAN_EXMT_ID_PROOFField = value;
            }
        }
        
        public string DOCUMENT_ID {
            get {
                return this.dOCUMENT_IDField;
            }
            set {
                this.dOCUMENT_IDField = value;
            }
        }
        
        public string CLIENT_ACTIVATION_DT {
            get {
                return this.cLIENT_ACTIVATION_DTField;
            }
            set {
                this.cLIENT_ACTIVATION_DTField = value;
            }
        }
        
        /// <summary>
        /// Pairs by name with CORR_ADDRESS_PROOF and CORR_ADDRESS_REF_ID above, just as
        /// PFR_ADDRESS_PROOF_DT pairs with the PFR_ proof fields. No code here enforces either
        /// pairing.
        /// </summary>
        public string CORR_ADDRESS_PROOF_DT {
            get {
                return this.cORR_ADDRESS_PROOF_DTField;
            }
            set {
                this.cORR_ADDRESS_PROOF_DTField = value;
            }
        }

        public string PFR_ADDRESS_PROOF_DT {
            get {
                return this.pFR_ADDRESS_PROOF_DTField;
            }
            set {
                this.pFR_ADDRESS_PROOF_DTField = value;
            }
        }

        public string PAN_EXMT_CAT {
            get {
                return this.pAN_EXMT_CATField;
            }
            set {
                this.pAN_EXMT_CATField = value;
            }
        }

        public string ODIN_PRODUCT {
            get {
                return this.oDIN_PRODUCTField;
            }
            set {
                this.oDIN_PRODUCTField = value;
            }
        }

        /// <summary>
        /// Its prefix is PER_, unlike the PFR_ prefix of the address fields above. Element names
        /// follow property names exactly, so the XML must spell it PER_ADDRESS_TYPE to fill this
        /// property. It pairs by name with CORR_ADDRESS_TYPE below.
        /// </summary>
        public string PER_ADDRESS_TYPE {
            get {
                return this.pER_ADDRESS_TYPEField;
            }
            set {
                this.pER_ADDRESS_TYPEField = value;
            }
        }

        public string CORR_ADDRESS_TYPE {
            get {
                return this.cORR_ADDRESS_TYPEField;
            }
            set {
                this.cORR_ADDRESS_TYPEField = value;
            }
        }

        public string IPV_BRANCH {
            get {
                return this.iPV_BRANCHField;
            }
            set {
                this.iPV_BRANCHField = value;
            }
        }

        public string IPV_EMPCODE {
            get {
                return this.iPV_EMPCODEField;
            }
            set {
                this.iPV_EMPCODEField = value;
            }
        }

        public string DECLARATION_DATE {
            get {
                return this.dECLARATION_DATEField;
            }
            set {
                this.dECLARATION_DATEField = value;
            }
        }

        public string DECLARATION_PLACE {
            get {
                return this.dECLARATION_PLACEField;
            }
            set {
                this.dECLARATION_PLACEField = value;
            }
        }

        public string REL_PERSON_IDPROOF {
            get {
                return this.rEL_PERSON_IDPROOFField;
            }
            set {
                this.rEL_PERSON_IDPROOFField = value;
            }
        }

        public string STD_CODE {
            get {
                return this.sTD_CODEField;
            }
            set {
                this.sTD_CODEField = value;
            }
        }

        public string RISK_CATEGORY {
            get {
                return this.rISK_CATEGORYField;
            }
            set {
                this.rISK_CATEGORYField = value;
            }
        }

        /// <summary>
        /// The backing field is eDUCATIONField, but the serialized element takes the property name
        /// EDUCATION_CODE. An element spelled EDUCATION would not be read into this property.
        /// </summary>
        public string EDUCATION_CODE {
            get {
                return this.eDUCATIONField;
            }
            set {
                this.eDUCATIONField = value;
            }
        }

        /// <summary>
        /// Spelled AADHAR here but AADHAAR in CLIENT_NAME_AS_AADHAAR. Each element must match its
        /// own property's spelling exactly, because XML names are compared character for character
        /// and case-sensitively.
        /// </summary>
        public string AADHAR_FLAG {
            get {
                return this.aADHAR_FLAGField;
            }
            set {
                this.aADHAR_FLAGField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups one MAIN block with four lists. Every list uses the same wrapper-plus-ROW layout, so
    /// a SEGMENT wrapper and a BANK_DETAILS wrapper differ only by name, and the ROW items under
    /// each wrapper deserialize into that list's own item type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWTRADING {
        
        private CLIENTDATAFORMROWTRADINGMAIN mAINField;
        
        /// <summary>
        /// Like every list here, this is a fixed-length array that is null until assigned. Adding
        /// an entry means building a new array.
        /// </summary>
        private CLIENTDATAFORMROWTRADINGROWSEGMENT[] sEGMENTField;
        
        private CLIENTDATAFORMROWTRADINGROWBANKDETAIL[] bANK_DETAILSField;
        
        private CLIENTDATAFORMROWTRADINGROWDPDETAIL[] dP_DETAILSField;
        
        private CLIENTDATAFORMROWTRADINGROWBROKDETAIL[] bROK_DETAILSField;
        
        /// <summary>
        /// A single MAIN element rather than a list, so each TRADING block has exactly one set of
        /// these values, or none if MAIN is null.
        /// </summary>
        public CLIENTDATAFORMROWTRADINGMAIN MAIN {
            get {
                return this.mAINField;
            }
            set {
                this.mAINField = value;
            }
        }
        
        /// <summary>
        /// Items in SEGMENT, BANK_DETAILS and DP_DETAILS each carry their own FIRM value, so every
        /// entry names its firm directly rather than inheriting one from TRADING.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable=false)]
        public CLIENTDATAFORMROWTRADINGROWSEGMENT[] SEGMENT {
            get {
                return this.sEGMENTField;
            }
            set {
                this.sEGMENTField = value;
            }
        }
        
        /// <summary>
        /// A client can have several bank rows. No property marks one as primary, so choosing one
        /// is left to callers.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable=false)]
        public CLIENTDATAFORMROWTRADINGROWBANKDETAIL[] BANK_DETAILS {
            get {
                return this.bANK_DETAILSField;
            }
            set {
                this.bANK_DETAILSField = value;
            }
        }
        
        /// <summary>
        /// This is not the same as DPDETAILS on ROW. This list is DP_DETAILS, with an underscore,
        /// holds ROW items of the DP detail type shown below, and sits under TRADING. DPDETAILS is
        /// a single element directly under ROW. The serializer matches names exactly, so the two
        /// are never confused.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable=false)]
        public CLIENTDATAFORMROWTRADINGROWDPDETAIL[] DP_DETAILS {
            get {
                return this.dP_DETAILSField;
            }
            set {
                this.dP_DETAILSField = value;
            }
        }
        
        /// <summary>
        /// Uses the same wrapper-and-ROW item layout as the other lists, under a BROK_DETAILS
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable=false)]
        public CLIENTDATAFORMROWTRADINGROWBROKDETAIL[] BROK_DETAILS {
            get {
                return this.bROK_DETAILSField;
            }
            set {
                this.bROK_DETAILSField = value;
            }
        }
    }
    
    /// <summary>
    /// Flat text values for the trading account. TRAD_SEGMENTS_PREFERRED is one string even though
    /// segments are also listed as rows in SEGMENT, and nothing here keeps the two consistent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWTRADINGMAIN {
        
        private string tRAD_SEGMENTS_PREFERREDField;
        
        private string cHQ_PRINT_NAMEField;
        
        private string cLIENT_CODEField;
        
        private string cONTRACT_NOTEField;
        
        private string eMAIL_IDField;
        
        private string iNTERNET_TRD_CLIENTField;
        
        private string aUTHORISATION_TYPEField;
        
        private string tERMINAL_IDField;
        
        private string cOMMODITY_OPTIONField;
        
        public string TRAD_SEGMENTS_PREFERRED {
            get {
                return this.tRAD_SEGMENTS_PREFERREDField;
            }
            set {
                this.tRAD_SEGMENTS_PREFERREDField = value;
            }
        }
        
        public string CHQ_PRINT_NAME {
            get {
                return this.cHQ_PRINT_NAMEField;
            }
            set {
                this.cHQ_PRINT_NAMEField = value;
            }
        }
        
        /// <summary>
        /// Stored as text, so a client code with leading zeros or letters is kept exactly as
        /// received.
        /// </summary>
        public string CLIENT_CODE {
            get {
                return this.cLIENT_CODEField;
            }
            set {
                this.cLIENT_CODEField = value;
            }
        }
        
        public string CONTRACT_NOTE {
            get {
                return this.cONTRACT_NOTEField;
            }
            set {
                this.cONTRACT_NOTEField = value;
            }
        }
        
        public string EMAIL_ID {
            get {
                return this.eMAIL_IDField;
            }
            set {
                this.eMAIL_IDField = value;
            }
        }
        
        /// <summary>
        /// INTERNET_TRD_CLIENT, AUTHORISATION_TYPE and COMMODITY_OPTION below are free text. The
        /// serializer applies no list of allowed values.
        /// </summary>
        public string INTERNET_TRD_CLIENT {
            get {
                return this.iNTERNET_TRD_CLIENTField;
            }
            set {
                this.iNTERNET_TRD_CLIENTField = value;
            }
        }
        
        public string AUTHORISATION_TYPE {
            get {
                return this.aUTHORISATION_TYPEField;
            }
            set {
                this.aUTHORISATION_TYPEField = value;
            }
        }
        
        public string TERMINAL_ID {
            get {
                return this.tERMINAL_IDField;
            }
            set {
                this.tERMINAL_IDField = value;
            }
        }
        
        public string COMMODITY_OPTION {
            get {
                return this.cOMMODITY_OPTIONField;
            }
            set {
                this.cOMMODITY_OPTIONField = value;
            }
        }
    }
    
    /// <summary>
    /// One SEGMENT row holding SEGMENT_ACTIVATED and FIRM as text. A row missing either element
    /// yields null for it, so code that matches segments to firms has to allow for nulls.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWTRADINGROWSEGMENT {
        
        private string sEGMENT_ACTIVATEDField;
        
        private string fIRMField;
        
        public string SEGMENT_ACTIVATED {
            get {
                return this.sEGMENT_ACTIVATEDField;
            }
            set {
                this.sEGMENT_ACTIVATEDField = value;
            }
        }
        
        public string FIRM {
            get {
                return this.fIRMField;
            }
            set {
                this.fIRMField = value;
            }
        }
    }
    
    /// <summary>
    /// One BANK_DETAILS row. Account identifiers such as BANK_AC_NO, IFSC_CODE, BANK_MICR and
    /// CHEQUE_NUMBER are strings, so leading zeros and letters are kept exactly. The amounts
    /// MARGIN_AMOUNT, ADVANCE_BROKERAGE, ACCOUNT_OPENING_CHARGES and CHEQUE_AMOUNT are also
    /// strings, so a total needs explicit parsing by the caller and a malformed amount only shows
    /// up at that point.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWTRADINGROWBANKDETAIL {
        
        private string bANK_CODEField;
        
        private string bANK_NAMEField;
        
        private string bANK_AC_NOField;
        
        private string bANK_AC_TYPEField;
        
        /// <summary>
        /// BRANCH_CODE, BRANCH_NAME and BANK_BRANCH_ADDRESS are three independent elements, and
        /// none of them is derived from another.
        /// </summary>
        private string bRANCH_CODEField;
        
        private string iFSC_CODEField;
        
        private string bANK_MICRField;
        
        private string fIRMField;
        
        private string bRANCH_NAMEField;
        
        private string bANK_ACCOUNT_NAMEField;
        
        /// <summary>
        /// PAYMENT_MODE, MARGIN_CHEQUE and the cheque fields sit side by side with no rule tying
        /// them together. Whatever combination the XML carries is stored and written back as is.
        /// </summary>
        private string pAYMENT_MODEField;
        
        private string mARGIN_CHEQUEField;
        
        private string cHEQUE_NUMBERField;
        
        private string mARGIN_AMOUNTField;
        
        private string aDVANCE_BROKERAGEField;
        
        private string aCCOUNT_OPENING_CHARGESField;
        
        private string cHEQUE_AMOUNTField;
        
        private string bANK_BRANCH_ADDRESSField;
        
        public string BANK_CODE {
            get {
                return this.bANK_CODEField;
            }
            set {
                this.bANK_CODEField = value;
            }
        }
        
        public string BANK_NAME {
            get {
                return this.bANK_NAMEField;
            }
            set {
                this.bANK_NAMEField = value;
            }
        }
        
        public string BANK_AC_NO {
            get {
                return this.bANK_AC_NOField;
            }
            set {
                this.bANK_AC_NOField = value;
            }
        }
        
        public string BANK_AC_TYPE {
            get {
                return this.bANK_AC_TYPEField;
            }
            set {
                this.bANK_AC_TYPEField = value;
            }
        }
        
        public string BRANCH_CODE {
            get {
                return this.bRANCH_CODEField;
            }
            set {
                this.bRANCH_CODEField = value;
            }
        }
        
        public string IFSC_CODE {
            get {
                return this.iFSC_CODEField;
            }
            set {
                this.iFSC_CODEField = value;
            }
        }
        
        public string BANK_MICR {
            get {
                return this.bANK_MICRField;
            }
            set {
                this.bANK_MICRField = value;
            }
        }
        
        public string FIRM {
            get {
                return this.fIRMField;
            }
            set {
                this.fIRMField = value;
            }
        }
        
        public string BRANCH_NAME {
            get {
                return this.bRANCH_NAMEField;
            }
            set {
                this.bRANCH_NAMEField = value;
            }
        }
        
        public string BANK_ACCOUNT_NAME {
            get {
                return this.bANK_ACCOUNT_NAMEField;
            }
            set {
                this.bANK_ACCOUNT_NAMEField = value;
            }
        }
        
        public string PAYMENT_MODE {
            get {
                return this.pAYMENT_MODEField;
            }
            set {
                this.pAYMENT_MODEField = value;
            }
        }
        
        public string MARGIN_CHEQUE {
            get {
                return this.mARGIN_CHEQUEField;
            }
            set {
                this.mARGIN_CHEQUEField = value;
            }
        }
        
        public string CHEQUE_NUMBER {
            get {
                return this.cHEQUE_NUMBERField;
            }
            set {
                this.cHEQUE_NUMBERField = value;
            }
        }
        
        public string MARGIN_AMOUNT {
            get {
                return this.mARGIN_AMOUNTField;
            }
            set {
                this.mARGIN_AMOUNTField = value;
            }
        }
        
        public string ADVANCE_BROKERAGE {
            get {
                return this.aDVANCE_BROKERAGEField;
            }
            set {
                this.aDVANCE_BROKERAGEField = value;
            }
        }
        
        public string ACCOUNT_OPENING_CHARGES {
            get {
                return this.aCCOUNT_OPENING_CHARGESField;
            }
            set {
                this.aCCOUNT_OPENING_CHARGESField = value;
            }
        }
        
        public string CHEQUE_AMOUNT {
            get {
                return this.cHEQUE_AMOUNTField;
            }
            set {
                this.cHEQUE_AMOUNTField = value;
            }
        }
        
        public string BANK_BRANCH_ADDRESS {
            get {
                return this.bANK_BRANCH_ADDRESSField;
            }
            set {
                this.bANK_BRANCH_ADDRESSField = value;
            }
        }
    }
    
    /// <summary>
    /// One DP_DETAILS row. DP_ID, BO_ID and DP_CODE are separate text identifiers, and no combined
    /// key is built from them here. EXCH and DEPOSITORY_NAME are free text, and DP_ACCOUNT_NEW is a
    /// text marker rather than a bool.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMROWTRADINGROWDPDETAIL {
        
        private string dP_ACCOUNT_NEWField;
        
        private string dP_IDField;
        
        private string bO_IDField;
        
        private string dP_CODEField;
        
        private string bENEFICIARY_NAMEField;
        
        private string eXCHField;
        
        private string dEPOSITORY_NAMEField;
        
        private string dEMAT_ACCOUNT_NAMEField;
        
        private string fIRMField;
        
        public string DP_ACCOUNT_NEW {
            get {
                return this.dP_ACCOUNT_NEWField;
            }
            set {
                this.dP_ACCOUNT_NEWField = value;
            }
        }
        
        public string DP_ID {
            get {
                return this.dP_IDField;
            }
            set {
                this.dP_IDField = value;
            }
        }
        
        public string BO_ID {
            get {
                return this.bO_IDField;
            }
            set {
                this.bO_IDField = value;
            }
        }
        
        public string DP_CODE {
            get {
                return this.dP_CODEField;
            }
            set {
                this.dP_CODEField = value;
            }
        }
        
        /// <summary>
        /// BENEFICIARY_NAME and DEMAT_ACCOUNT_NAME are distinct elements, and neither is filled
        /// from KYC's CLIENT_NAME.
        /// </summary>
        public string BENEFICIARY_NAME {
            get {
                return this.bENEFICIARY_NAMEField;
            }
            set {
                this.bENEFICIARY_NAMEField = value;
            }
        }
        
        public string EXCH {
            get {
                return this.eXCHField;
            }
            set {
                this.eXCHField = value;
            }
        }
        
        public string DEPOSITORY_NAME {
            get {
                return this.dEPOSITORY_NAMEField;
            }
            set {
                this.dEPOSITORY_NAMEField = value;
            }
        }
        
        public string DEMAT_ACCOUNT_NAME {
            get {
                return this.dEMAT_ACCOUNT_NAMEField;
            }
            set {
                this.dEMAT_ACCOUNT_NAMEField = value;
            }
        }
        
        public string FIRM {
            get {
                return this.fIRMField;
            }
            set {
                this.fIRMField = value;
            }
        }
    }
}
