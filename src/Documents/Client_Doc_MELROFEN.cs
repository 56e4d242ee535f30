/*
 * Maps a second CLIENTDATA document shape for XmlSerializer. Here FORM has a numeric CODE
 * attribute and a DOCUMENTS element listing Row items, each holding a PAN and document details as
 * text. The root and FORM share their names with the classes in MELROFEN, but code inside
 * MELROFEN.Documents picks these types, because C# resolves a simple name in the innermost
 * namespace first.
 */
using System.Xml.Serialization;

namespace MELROFEN.Documents {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CLIENTDATA {
        
        private CLIENTDATAFORM fORMField;
        
        public CLIENTDATAFORM FORM {
            get {
                return this.fORMField;
            }
            set {
                this.fORMField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORM {
        
        private CLIENTDATAFORMRow[] dOCUMENTSField;
        
        private uint cODEField;
        
        /// <summary>
        /// Items are named Row, not ROW as in the client rows. XML names are case-sensitive, so ROW
        /// elements inside DOCUMENTS would be skipped as unknown.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Row", IsNullable=false)]
        public CLIENTDATAFORMRow[] DOCUMENTS {
            get {
                return this.dOCUMENTSField;
            }
            set {
                this.dOCUMENTSField = value;
            }
        }
        
        /// <summary>
        /// As a uint attribute, CODE="42" reads as 42, while a negative or non-numeric value makes
        /// deserialization throw InvalidOperationException. A missing attribute leaves 0, and
        /// value-type attributes are always written, so an unset CODE goes out as CODE="0".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
    }
    
    /// <summary>
    /// One Row under DOCUMENTS. DOCUMENTDATE and DOCUMENTIMAGES are plain strings, so any date
    /// format or encoded content passes through without validation or conversion.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMRow {
        
        private string pANField;
        
        private string dOCUMENTField;
        
        private string dOCUMENTTYPEField;
        
        private string dOCUMENTDATEField;
        
        private string dOCUMENTIMAGESField;
        
        public string PAN {
            get {
                return this.pANField;
            }
            set {
                this.pANField = value;
            }
        }
        
        public string DOCUMENT {
            get {
                return this.dOCUMENTField;
            }
            set {
                this.dOCUMENTField = value;
            }
        }
        
        public string DOCUMENTTYPE {
            get {
                return this.dOCUMENTTYPEField;
            }
            set {
                this.dOCUMENTTYPEField = value;
            }
        }
        
        public string DOCUMENTDATE {
            get {
                return this.dOCUMENTDATEField;
            }
            set {
                this.dOCUMENTDATEField = value;
            }
        }
        
        public string DOCUMENTIMAGES {
            get {
                return this.dOCUMENTIMAGESField;
            }
            set {
                this.dOCUMENTIMAGESField = value;
            }
        }
    }
}
