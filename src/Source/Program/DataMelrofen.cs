/*
 * Loads the program's settings into shared static fields and turns an encrypted licence string
 * into the database name and password. It opens Oracle connections and runs SQL text built by
 * string concatenation, with single quotes doubled. It imports client XML files into master_data
 * and the bank and slab tables, and saves document images both on disk and as BLOB rows. It also
 * posts requests over HTTP, with a second host as fallback, and offers symmetric helpers for
 * licence text and for a configurable AES or base64 mode. Construct a DataMelrofen before calling
 * the static members, because the constructor sets the paths, database fields, DOCS and cBrok that
 * those methods read.
 */
using MELROFEN.Logs;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;
using static System.Configuration.ConfigurationManager;
using System.Xml.Serialization;

namespace MELROFEN
{
    /// <summary>
    /// All state is held in static fields, so every instance shares it and each construction
    /// overwrites what the last one set.
    /// </summary>
    public class DataMelrofen
    {
        /// <summary>
        /// Maps an upper-cased document type name to its upper-cased document id, as listed in the
        /// DOC setting; savedocument only stores a BLOB row when the document type is a key here.
        /// </summary>
        public static Dictionary<string,string> DOCS;
        
        /// <summary>
        /// Holds the brokinsert that insertrecord built most recently; it is replaced for each form
        /// row, so after a multi-row file it reflects only the last row.
        /// </summary>
        public static brokinsert bi = null;

        public static string SqlDatabase;
        /// <summary>
        /// Only the user name is fixed here; the constructor fills SqlDatabase and SqlPassword from
        /// the decrypted licence.
        /// </summary>
        public static string SqlUser = "SYSADM";
        public static string SqlPassword;
        /// <summary>
        /// Encrypt and Decrypt hash this text with MD5 to get their TripleDES key, so changing it
        /// makes every existing licence string undecryptable.
        /// </summary>
        public static string sSecKey = "<SECRET_KEY>";
        /// <summary>
        /// This field and the next three are copied from the app settings of the same name by the
        /// constructor.
        /// </summary>
        public static string docreq = string.Empty;
        public static string datareq = string.Empty;
        public static string xmldnld = string.Empty;
        public static string backstatus = string.Empty;
        /// <summary>
        /// The DP id and name settings are written into master_data by insertrecord when a form row
        /// carries no DP details, CDSL for account type 3 and NSDL for type 5.
        /// </summary>
        public static string cdsldpname = string.Empty;
        public static string cdsldpid = string.Empty;
        public static string nsdldpname = string.Empty;
        public static string nsdldpid = string.Empty;
        /// <summary>
        /// Root folder for data files; it defaults to cazdata beside the assembly when the setting
        /// is empty.
        /// </summary>
        public static string _Path;
        /// <summary>
        /// Root folder for saved document images; DocPath rejects any document path that does not
        /// resolve inside it.
        /// </summary>
        public static string _Pathdoc;
        public static string dbip;
        /// <summary>
        /// Reset to a new, empty dictionary by each construction.
        /// </summary>
        public static Dictionary<string, Cazkycfiles> dwfile;
        /// <summary>
        /// Broker entries keyed by exchange code; insertrecord clears and refills it for each form
        /// row before handing it to brokinsert.
        /// </summary>
        public static Dictionary<string, Brok> cBrok;
        public static DateTime Validity;
        /// <summary>
        /// Default mode name used by Encryptt and Decryptt when the caller passes a null option.
        /// </summary>
        public static string Encryption = String.Empty;
        /// <summary>
        /// Base64 text of the AES key for Encryptt and Decryptt; it must decode to 16, 24 or 32
        /// bytes, or those methods return null.
        /// </summary>
        public static string EncryptionKey = String.Empty;
        /// <summary>
        /// When "N", insertrecord sets segment flags without checking exchanges. Any other value is
        /// searched for exchange tags with substring tests.
        /// </summary>
        public static string SEG;
        /// <summary>
        /// Relation codes "1" to "11" mapped to names; "10" and "11" both give OTHERS.
        /// Getrelationship reads it for nominee relationships.
        /// </summary>
        public static Dictionary<string, string> ngrelation = new Dictionary<string, string> { { "1", "SPOUSE" }, { "2", "SON" }, { "3", "DAUGHTER" }, { "4", "FATHER" }, { "5", "MOTHER" }, { "6", "BROTHER" }, { "7", "SISTER" }, { "8", "SON-IN-LAW" }, { "9", "DAUTHER IN LAW" }, { "10", "OTHERS" },{"11","OTHERS" } };

        /// <summary>
        /// The order matters here: settings are read first, then the licence is decrypted, then
        /// SEGMENTS is added if absent and only then read back. The folders are created before DOCS
        /// is built from the DOC setting.
        /// </summary>
        public DataMelrofen()
        {
            docreq = ConfigurationManager.AppSettings["docreq"];
            datareq = ConfigurationManager.AppSettings["datareq"];
            xmldnld = ConfigurationManager.AppSettings["xmldnld"];
            dbip = ConfigurationManager.AppSettings["dbip"];
            string lic = ConfigurationManager.AppSettings["Licence"];
            _Path = ConfigurationManager.AppSettings["DATAPATH"];
            _Pathdoc = ConfigurationManager.AppSettings["DOCPATH"];
            backstatus = ConfigurationManager.AppSettings["backstatus"];
            cdsldpid = ConfigurationManager.AppSettings["CDSL_DPID"];
            nsdldpid = ConfigurationManager.AppSettings["NSDL_DPID"];
            cdsldpname = ConfigurationManager.AppSettings["CDSL_DPNAME"];
            nsdldpname = ConfigurationManager.AppSettings["NSDL_DPNAME"];
            Encryption = ConfigurationManager.AppSettings["Encryption"];
            EncryptionKey = ConfigurationManager.AppSettings["EncryptionKey"];
            // The licence must decrypt to at least two comma-separated parts, or the [1] index
            // below throws. For example, the decrypted text "DB1,pw1" gives SqlDatabase "DB1" and
            // SqlPassword "pw1". Decrypt runs twice on the same string.
            SqlDatabase = Decrypt(lic).Split(',')[0];
            SqlPassword = Decrypt(lic).Split(',')[1];
            // This writes SEGMENTS=N to the exe config only when the key is missing, and refreshes
            // the section so the next line reads the stored value.
            AddAppSettings("SEGMENTS", "N");
            SEG = ConfigurationManager.AppSettings["SEGMENTS"];
            dwfile = new Dictionary<string, Cazkycfiles>();
            // Only an empty setting value takes the default folder.
            if (_Path == string.Empty)
            {
                _Path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace("file:\\", "");
                _Path += "\\cazdata";
            }
            if (_Pathdoc == string.Empty)
            {
                _Pathdoc = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace("file:\\", "");
                _Pathdoc += "\\kycdoc";
            }
            // Both folders are created up front so later file writes under them find an existing
            // parent.
            if (!Directory.Exists(_Path))
            {
                Directory.CreateDirectory(_Path);
            }
            if (!Directory.Exists(_Pathdoc))
            {
                Directory.CreateDirectory(_Pathdoc);
            }
            DOCS = new Dictionary<string, string>();
            DOCS.Clear();
            // DOC holds entries separated by '#', each in the form "id~name". The entry "5~Pan
            // Card" gives DOCS["PAN CARD"] = "5". An entry without '~' throws
            // IndexOutOfRangeException, and a name that repeats makes Add throw.
            foreach (string s in ConfigurationManager.AppSettings["DOC"].Split('#'))
            {
                DOCS.Add(s.Split('~')[1].ToUpper(), s.Split('~')[0].ToUpper());
            }
            // Starts empty; insertrecord fills it per row.
            cBrok = new Dictionary<string, Brok>();
        }

        /// <summary>
        /// The key is the MD5 hash of sSecKey, used for TripleDES in ECB mode with PKCS7 padding;
        /// the ciphertext is returned as base64. Decrypt undoes it only with the same key text,
        /// mode and padding.
        /// </summary>
        public static string Encrypt(string toEncrypt)
        {
            byte[] keyArray;
            //暗号化する文字をbyte型配列にする 
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            //もとのkeyをbyte型配列にする 

            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which TripleDES accepts as a two-part key.
            keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(sSecKey));
            hashmd5.Clear();
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tdes.CreateEncryptor();
            // PKCS7 pads to whole 8-byte blocks. A 5-byte input becomes 8 bytes, or 12 base64
            // characters, and a 13-byte input becomes 16 bytes, or 24 characters.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();

            //暗号化した結果を返す 
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Unknown codes fall back to OTHERS; a null code makes Dictionary.ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public static string Getrelationship(string rel)
        {
            string rlt = "OTHERS";
            if (ngrelation.ContainsKey(rel))
            {
                rlt = ngrelation[rel];
            }
            return rlt;
        }

        /// <summary>
        /// 文字列をDESで復号化する
        /// </summary>
        /// <param name="cipherString">暗号化された文字列</param>
        /// <returns>復号化された文字列</returns>
        public static string Decrypt(string cipherString)
        {
            // An empty string is returned as is without any decryption; null is not handled here.
            if (cipherString == "")
            {
                return "";
            }
            byte[] keyArray;
            // The input must be valid base64, or FormatException is thrown before any key work.
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(sSecKey));
            hashmd5.Clear();

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();

            // The bytes are decoded as UTF-8, matching the encoding Encrypt used.
            return Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// Returns its input unchanged; SendRequest passes the body through it, so requests go out
        /// exactly as given.
        /// </summary>
        public static string GetEncrypt(string instr)
        {
            return instr;
        }
        /// <summary>
        /// Returns its input unchanged; SendRequest passes its result through it before returning.
        /// </summary>
        public static string GetDecrypt(string instr)
        {
            return instr;
        }
        /// <summary>
        /// Posts the request as form-urlencoded ASCII text to the primary host and returns the text
        /// after the first "&amp;&amp;&amp;" in the response status description. For example, a
        /// status of "OK&amp;&amp;&amp;R1&amp;&amp;&amp;x" yields "R1". Any exception, including a
        /// status without "&amp;&amp;&amp;", sends the same request to SendRequestip instead.
        /// </summary>
        public static string SendRequest(string ReqString)
        {
            string returndata = string.Empty;
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create("http://kycserver.example:8089");
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                // ASCIIEncoding writes any character outside 7-bit ASCII as '?', so the body must
                // already be plain ASCII.
                using (StreamWriter requestWriter = new StreamWriter(webRequest.GetRequestStream(), Encoding.ASCII))
                {
                    requestWriter.Write(GetEncrypt(ReqString));
                }
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    returndata = webResponse.StatusDescription.Split(new string[] { "&&&" }, StringSplitOptions.None)[1];
                }
            }
            catch (Exception ex)
            {
                // The fallback runs before the original exception is logged, and its result,
                // possibly empty, becomes the return value.
                returndata = SendRequestip(ReqString);
                LogWriter.WriteLog(ex);
            }
            return GetDecrypt(returndata);
        }

        /// <summary>
        /// Same request and parsing as SendRequest, but sent to the second host; a failure here is
        /// logged and an empty string is returned, with no further retry.
        /// </summary>
        public static string SendRequestip(string ReqString)
        {
            string returndata = string.Empty;
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create("http://203.0.113.10:8089");
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (StreamWriter requestWriter = new StreamWriter(webRequest.GetRequestStream(), Encoding.ASCII))
                {
                    requestWriter.Write(GetEncrypt(ReqString));
                }
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    returndata = webResponse.StatusDescription.Split(new string[] { "&&&" }, StringSplitOptions.None)[1];
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(ex);
            }
            return returndata;
        }

        /// <summary>
        /// Adds the key or overwrites its value in the exe's own config file, saves only the
        /// changed parts, and refreshes appSettings so ConfigurationManager sees the new value
        /// without a restart. Only ConfigurationErrorsException is caught, and it is reported on
        /// the console.
        /// </summary>
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                configFile.Save(ConfigurationSaveMode.Modified);
                RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }
        /// <summary>
        /// Like AddUpdateAppSettings, but an existing key keeps its value; the file is still saved
        /// and refreshed either way.
        /// </summary>
        public static void AddAppSettings(string key, string value)
        {
            try
            {
                var configFile = OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                configFile.Save(ConfigurationSaveMode.Modified);
                RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }
        /// <summary>
        /// Overwritten by every GetConnection call, so it refers only to the most recently opened
        /// connection.
        /// </summary>
        public static OracleConnection conn;
        /// <summary>
        /// Builds a "host/service" data source from dbip and SqlDatabase and opens a new connection
        /// on each call. On failure it prints the message and returns null, so the caller's command
        /// then runs without a connection and throws there.
        /// </summary>
        public static OracleConnection GetConnection()
        {
            string connectionStr = "Data Source=" + dbip + "/" + SqlDatabase + ";User Id=" + SqlUser + ";Password=" + SqlPassword;
            try
            {
                conn = new OracleConnection(connectionStr);
                conn.Open();
                return conn;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. Null stays null, which concatenates as nothing and gives '' in
        /// the SQL.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        // the path of a document, kept inside the document folder whatever its form code and document type hold
        private static string DocPath(string path)
        {
            if (!Path.GetFullPath(path).StartsWith(Path.GetFullPath(_Pathdoc + "\\")))
            {
                throw new IOException("Document path outside " + _Pathdoc + ": " + path);
            }
            return path;
        }

        /// <summary>
        /// DTDs in the input are skipped and no resolver is set, so entity references to outside
        /// resources are not fetched while deserializing.
        /// </summary>
        private static XmlReaderSettings SafeXmlSettings()
        {
            return new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
        }

        /// <summary>
        /// Runs a query that must return a column named DATA, normally a count. It returns false
        /// when there is no row or the first row's DATA is "0", and true otherwise. Each call opens
        /// its own connection and closes it; errors close the reader and connection, get logged and
        /// are rethrown.
        /// </summary>
        public static bool Exists(string cm)
        {
            OracleCommand command = new OracleCommand(cm);
            command.Connection = GetConnection();
            bool count = false;
            OracleDataReader reader = null;
            try
            {
                reader = command.ExecuteReader();
                if (reader.Read())
                {
                    if (reader["DATA"].ToString() == "0")
                    {
                        count = false;
                    }
                    else
                    {
                        count = true;
                    }
                }
                reader.Close();
                command.Connection.Close();
                return count;
            }
            catch (Exception ex)
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (command.Connection != null)
                {
                    command.Connection.Close();
                }
                LogWriter.Log(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Opens a fresh connection for each statement and disposes it at the end, so the separate
        /// ExecuteSql("commit") calls also run on their own new connection. Returns true only when
        /// ExecuteNonQuery reports more than zero affected rows. A failure logs the statement text
        /// and the exception, then rethrows.
        /// </summary>
        public static bool ExecuteSql(string stmt)
        {
            using (OracleConnection connection = GetConnection())
            using (OracleCommand command = new OracleCommand(stmt, connection))
            {
                int rowsaffected = 0;
                try
                {
                    rowsaffected = command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog(stmt);
                    LogWriter.Log(ex);
                    throw;
                }
                if (rowsaffected > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deserializes a CLIENTDATA file and, for each form row, inserts a base master_data record
        /// when none exists, then fills it through a long series of updates keyed by app_no: states
        /// and countries, addresses, contacts, banks, DP ids, nominees, personal details, segments
        /// and brokerage slabs. Every row uses the form's CODE, so several rows update the same
        /// record. It returns the trimmed PAN of the last processed row, or empty when there are no
        /// rows; errors close the file, get logged and are rethrown.
        /// </summary>
        public static string insertrecord(string vFile)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CLIENTDATA));
            CLIENTDATA vi;
            // Each position holds a Y/N flag. The arrays are created once per file, outside the
            // row loop, so flags set by one row stay set for the later rows.
            char[] s = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] d = "NNNNNNNNN".ToCharArray();
            string vpan = string.Empty;
            // The file must already exist; the stream is opened before the try, so a missing file
            // throws without being logged here.
            Stream stream = new FileStream(vFile, FileMode.Open);
            try
            {
                if (stream.CanRead)
                {
                    vi = (CLIENTDATA)serializer.Deserialize(XmlReader.Create(stream, SafeXmlSettings()));
                    foreach (CLIENTDATAFORMROW f in vi.FORM.ROW)
                    {
                        CLIENTDATAFORMROWKYC kyc = f.KYC;
                        CLIENTDATAFORMROWTRADINGMAIN txn = f.TRADING.MAIN;
                        // The base record is inserted only when no master_data row has this code
                        // as either app_no or back_off_code. These lookups compare the trimmed
                        // code, while the insert and every later WHERE clause use the code as
                        // read.
                        if (Exists("select count(*) data from master_Data where app_no='" + SqlText(vi.FORM.CODE.Trim()) + "'") == false && Exists("select count(*) data from master_data where back_off_code='" + SqlText(vi.FORM.CODE.Trim()) + "'") == false)
                        {
                            // The name parts are joined with single spaces, so a missing middle
                            // name leaves two spaces between the first and last names.
                            string name = kyc.CLIENT_FIRST_NAME + " " + kyc.CLIENT_MIDDLE_NAME + " " + kyc.CLIENT_LAST_NAME;
                            // substr truncates the name parts to 20 characters and the address
                            // lines and city to 36 on the database side. to_date parses the date
                            // as day/month/year, and an empty date gives NULL.
                            ExecuteSql("insert into master_data(LEADREFNO,ENTRY_USER,KRA_NAME,app_no, panno,NAME, first_name, mid_name, last_name,CADD_LINE1,CADD_LINE2,CADD_LINE3,CADD_CITY,CADD_PIN_CODE,CADD_STATE_OTHER,CADD_REF_DATE,CADD_PROOF,CADDRESS_TYPE,back_off_code)  values('" + SqlText(vi.FORM.CODE) + "','ONLINE','CVL','" + SqlText(vi.FORM.CODE) + "','" + SqlText(kyc.PAN) + "','" + SqlText(name) + "',substr('" + SqlText(kyc.CLIENT_FIRST_NAME) + "',1,20),substr('" + SqlText(kyc.CLIENT_MIDDLE_NAME) + "',1,20),substr('" + SqlText(kyc.CLIENT_LAST_NAME) + "',1,20),substr('" + SqlText(kyc.CORR_ADDRESS_LINE1) + "',1,36),substr('" + SqlText(kyc.CORR_ADDRESS_LINE2) + "',1,36),substr('" + SqlText(kyc.CORR_ADDRESS_LINE3) + "',1,36),substr('" + SqlText(kyc.CORR_ADDRESS_CITY) + "',1,36),'" + SqlText(kyc.CORR_PIN) + "','" + SqlText(kyc.CORR_STATE_OTHER) + "',to_date('" + SqlText(kyc.CORR_ADDRESS_PROOF_DT) + "','dd/MM/yyyy'),'" + SqlText(kyc.CORR_ADDRESS_PROOF) + "','" + SqlText(kyc.CORR_ADDRESS_TYPE) + "','" + SqlText(vi.FORM.CODE) + "')");
                        }
                        // The state and country texts are turned into codes by a case-insensitive
                        // match on codemaster.des under the type shown. No match sets the column
                        // to NULL, and more than one match makes Oracle raise an error, which
                        // aborts the file.
                        ExecuteSql("update master_data set CADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + SqlText(kyc.CORR_STATE) + "')) where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("update master_data set CADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + SqlText(kyc.CORR_COUNTRY) + "')) where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("update master_data set pADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + SqlText(kyc.PFR_STATE) + "')) where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("update master_data set PADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + SqlText(kyc.PFR_COUNTRY) + "')) where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        // statecode comes from statemst and is matched against the
                        // permanent-address state, not the correspondence one.
                        ExecuteSql("update master_data set statecode=(select CODE from statemst where UPPER(STATEname)=upper('" + SqlText(kyc.PFR_STATE) + "')) where app_no='" + SqlText(vi.FORM.CODE) + "'");

                        ExecuteSql("commit");

                        // The permanent address lines and city are truncated to 36 characters, the
                        // same as the correspondence address.
                        ExecuteSql("update master_data set EMAIL='" + SqlText(kyc.EMAIL_ID) + "', add_flag='" + SqlText(kyc.SAMEASCORRADDFLAG) + "', PADD_LINE1=substr('" + SqlText(kyc.PFR_ADDRESS_LINE1) + "',1,36), PADD_LINE2=substr('" + SqlText(kyc.PFR_ADDRESS_LINE2) + "',1,36), PADD_LINE3=substr('" + SqlText(kyc.PFR_ADDRESS_LINE3) + "',1,36), PADD_CITY=substr('" + SqlText(kyc.PFRADDRESS_CITY) + "',1,36), PADD_PIN_CODE='" + SqlText(kyc.PFR_PIN) + "', PADD_STATE_OTHER='" + SqlText(kyc.PFR_STATE_OTHER) + "', PADD_PROOF='" + SqlText(kyc.PFR_ADDRESS_PROOF) + "', BRANCH='" + SqlText(f.PRIMARYINFO.BRANCH) + "', PADD_REF_DATE=to_date('" + SqlText(kyc.PFR_ADDRESS_PROOF_DT) + "','dd/MM/yyyy'), PADDRESS_TYPE='" + SqlText(kyc.PER_ADDRESS_TYPE) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("commit");
                        // ANNUAL_INCOME is stored with a leading '0': "5" becomes "05", and an
                        // empty value becomes "0".
                        ExecuteSql("update master_data set FAX_NO='" + SqlText(kyc.CORR_FAX_NO) + "', MOBILE_NO='" + SqlText(kyc.MOBILE_NO) + "', PHONE_OFF='" + SqlText(kyc.CORR_TELEPHONE) + "', PHONE_RES='" + SqlText(kyc.CORR_RESIDENCE_NO) + "', ANNUAL_INCOME='0" + SqlText(kyc.ANNUAL_INCOME) + "', NET_WORTH='" + SqlText(kyc.NETWORTH) + "', NET_WORTH_ASONDATE=to_date('" + SqlText(kyc.NETWORTH_DT) + "','dd/MM/yyyy'), POL_EXPO_PERSON='" + SqlText(kyc.POLITICAL_CONN) + "', IPV='" + SqlText(kyc.IPV_FLAG) + "', IPV_NAME='" + SqlText(kyc.NAME_OF_PERSON_DOING_IPV) + "', IPV_DESIGNATION='" + SqlText(kyc.DESIGNATION_OF_PERSON_DOING_IPV) + "', IPV_ORGANIZATION='" + SqlText(kyc.ORGANIZATION_OF_PERSON_DOING_IPV) + "', IPV_DATE=to_date('" + SqlText(kyc.IPV_DATE) + "','dd/MM/yyyy'), PAN_EXEMPTION='" + SqlText(kyc.PAN_EXMT_CAT) + "', PAN_EXEMPT_EVIDENCE='" + SqlText(kyc.PAN_EXMT_ID_PROOF) + "', ACTIVE_DATE=to_date('" + SqlText(kyc.CLIENT_ACTIVATION_DT) + "','dd/MM/yyyy') where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("commit");
                        // The relation text has spaces replaced by underscores before Enum.Parse,
                        // so "A B" is looked up as "A_B"; null defaults to "1", which parses as
                        // the numeric value 1. A name not found in Relation_to throws and aborts
                        // the file. This update also overwrites back_off_code with the trading
                        // client code, and one STD code fills all three STD columns.
                        ExecuteSql("update master_data set KYC_EMPCODE='" + SqlText(kyc.IPV_EMPCODE) + "', KYC_ORG_CODE='" + SqlText(kyc.IPV_BRANCH) + "', DOD=to_date('" + SqlText(kyc.DECLARATION_DATE) + "','dd/MM/yyyy'), KYC_PLACE='" + SqlText(kyc.DECLARATION_PLACE) + "', MOBILE_RELATION='" + (int)(Relation_to)Enum.Parse(typeof(Relation_to), (kyc.MOBILE_NO_RELATION == null ? "1" : kyc.MOBILE_NO_RELATION.Replace(' ', '_'))) + "', EMAIL_RELATION='" + (int)(Relation_to)Enum.Parse(typeof(Relation_to), (kyc.EMAIL_ID_RELATION == null ? "1" : kyc.EMAIL_ID_RELATION.Replace(' ', '_'))) + "', PHONE_OFF_STD='" + SqlText(kyc.STD_CODE) + "', PHONE_RES_STD='" + SqlText(kyc.STD_CODE) + "', FAX_STD='" + SqlText(kyc.STD_CODE) + "', RISKCATG='" + SqlText(kyc.RISK_CATEGORY) + "', UCI_CODE='" + SqlText(txn.CLIENT_CODE) + "',back_off_code= '" + SqlText(txn.CLIENT_CODE) + "', CONTRACT='" + SqlText(txn.CONTRACT_NOTE) + "', I_TRADING='" + SqlText(txn.INTERNET_TRD_CLIENT) + "', SMS_FLAG='" + SqlText(f.DPDETAILS.SMS_FLAG_I_HOLDER) + "', POA_FLAG='" + SqlText(f.DPDETAILS.POA_FLAG) + "', SH_SMS='" + SqlText(f.DPDETAILS.SMS_FLAG_II_HOLDER) + "', TH_SMS='" + SqlText(f.DPDETAILS.SMS_FLAG_III_HOLDER) + "', APPNAMEPREFIX='" + SqlText(kyc.CLIENT_NAME_PREFIX) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("commit");
                        bool flag = false;
                        // The first bank account always goes into the master_data columns and sets
                        // flag, whatever the number of accounts.
                        if (f.TRADING.BANK_DETAILS.Count() > 0)
                        {
                            // decode maps the account type '1' to '10', '2' to '11' and anything
                            // else to '12'.
                            ExecuteSql("update master_data set  BANK_ACNO='" + SqlText(f.TRADING.BANK_DETAILS[0].BANK_AC_NO) + "', BANK_NAME='" + SqlText(f.TRADING.BANK_DETAILS[0].BANK_NAME) + "', BANK_ACTYPE=decode('" + SqlText(f.TRADING.BANK_DETAILS[0].BANK_AC_TYPE) + "','1','10','2','11','12'), BANK_ADD1='" + SqlText(f.TRADING.BANK_DETAILS[0].BRANCH_NAME) + "', BANK_ADD2='" + SqlText(f.TRADING.BANK_DETAILS[0].BANK_BRANCH_ADDRESS) + "', BANK_IFSCCODE='" + SqlText(f.TRADING.BANK_DETAILS[0].IFSC_CODE) + "', BANK_MICRCODE='" + SqlText(f.TRADING.BANK_DETAILS[0].BANK_MICR) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            ExecuteSql("commit");
                            flag = true;
                        }
                        // With several accounts, the loop visits all of them, including the first.
                        // Because flag starts true, the first account updates kra_bankdetails and
                        // clears the flag, and each later account is inserted only if that app_no
                        // and account pair is absent. For accounts A, B and C, A is updated while
                        // B and C are inserted when missing.
                        if (f.TRADING.BANK_DETAILS.Count() > 1)
                        {
                            foreach (CLIENTDATAFORMROWTRADINGROWBANKDETAIL banks in f.TRADING.BANK_DETAILS)
                            {
                                if (flag == false)
                                {
                                    if (Exists("select count(*) data from kra_bankdetails where app_no='" + SqlText(vi.FORM.CODE) + "' and bank_acno='" + SqlText(banks.BANK_AC_NO) + "'") == false)
                                    {
                                        ExecuteSql("insert into kra_bankdetails(app_no, BANK_ACNO, BANK_NAME, BANK_ACTYPE, BANK_ADD1, BANK_MICRCODE, bank_ifsccode) values('" + SqlText(vi.FORM.CODE) + "','" + SqlText(banks.BANK_AC_NO) + "','" + SqlText(banks.BANK_NAME) + "',decode('" + SqlText(banks.BANK_AC_TYPE) + "','1','10','2','11','12'),'" + SqlText(banks.BRANCH_CODE) + "','" + SqlText(banks.BANK_MICR) + "','" + SqlText(banks.IFSC_CODE) + "')");
                                    }
                                }
                                else
                                {
                                    // This update stores BANK_ACTYPE as received, while the insert
                                    // above passes it through decode.
                                    ExecuteSql("update kra_bankdetails set  BANK_ACNO='" + SqlText(banks.BANK_AC_NO) + "', BANK_NAME='" + SqlText(banks.BANK_NAME) + "', BANK_ACTYPE='" + SqlText(banks.BANK_AC_TYPE) + "', BANK_ADD1='" + SqlText(banks.BRANCH_CODE) + "', bank_ifsccode='" + SqlText(banks.IFSC_CODE) + "', BANK_MICRCODE='" + SqlText(banks.BANK_MICR) + "' where app_no='" + SqlText(vi.FORM.CODE) + "' and BANK_ACNO='" + SqlText(banks.BANK_AC_NO) + "'");
                                    flag = false;
                                }
                            }
                            ExecuteSql("commit");
                        }

                        if (f.TRADING.DP_DETAILS.Count() > 0)
                        {
                            // A DP code starting with "IN" goes to the NSDL columns and any other
                            // code to the CDSL columns. A code shorter than two characters, or
                            // null, makes Substring throw.
                            if (f.TRADING.DP_DETAILS[0].DP_CODE != string.Empty && f.TRADING.DP_DETAILS[0].DP_CODE.Substring(0, 2) == "IN")
                            {
                                ExecuteSql("update master_data set  NSDL_DPID = '" + SqlText(f.TRADING.DP_DETAILS[0].DP_CODE) + "', NSDL_DPNAME = '" + SqlText(f.TRADING.DP_DETAILS[0].DEPOSITORY_NAME) + "', NSDL_CLIENTID = '" + SqlText(f.TRADING.DP_DETAILS[0].BO_ID) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            }
                            else
                            {
                                ExecuteSql("update master_data set  CDSL_DPID = '" + SqlText(f.TRADING.DP_DETAILS[0].DP_CODE) + "', CDSL_DPNAME = '" + SqlText(f.TRADING.DP_DETAILS[0].DEPOSITORY_NAME) + "', CDSL_CLIENTID = '" + SqlText(f.TRADING.DP_DETAILS[0].BO_ID) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            }
                            ExecuteSql("commit");
                        }
                        else
                        {
                            // With no DP details, the configured default DP is written for account
                            // type "3" (CDSL) or "5" (NSDL); any other type writes nothing.
                            if (f.PRIMARYINFO.AC_TYPE == "3")
                            {
                                ExecuteSql("update master_data set  CDSL_DPID = '" + SqlText(cdsldpid) + "', CDSL_DPNAME = '" + SqlText(cdsldpname) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            }
                            else if (f.PRIMARYINFO.AC_TYPE == "5")
                            {
                                ExecuteSql("update master_data set  NSDL_DPID = '" + SqlText(nsdldpid) + "', NSDL_DPNAME = '" + SqlText(nsdldpname) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            }
                        }
                        // The second DP entry follows the same prefix rule, so if both entries
                        // share a depository, the second overwrites the first.
                        if (f.TRADING.DP_DETAILS.Count() > 1)
                        {
                            if (f.TRADING.DP_DETAILS[1].DP_CODE != string.Empty && f.TRADING.DP_DETAILS[1].DP_CODE.Substring(0, 2) == "IN")
                            {
                                ExecuteSql("update master_data set  NSDL_DPID = '" + SqlText(f.TRADING.DP_DETAILS[1].DP_CODE) + "', NSDL_DPNAME = '" + SqlText(f.TRADING.DP_DETAILS[1].DEPOSITORY_NAME) + "', NSDL_CLIENTID = '" + SqlText(f.TRADING.DP_DETAILS[1].BO_ID) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            }
                            else
                            {
                                ExecuteSql("update master_data set  CDSL_DPID = '" + SqlText(f.TRADING.DP_DETAILS[1].DP_CODE) + "', CDSL_DPNAME = '" + SqlText(f.TRADING.DP_DETAILS[1].DEPOSITORY_NAME) + "', CDSL_CLIENTID = '" + SqlText(f.TRADING.DP_DETAILS[1].BO_ID) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            }
                            ExecuteSql("commit");
                        }

                        if (f.NOMINEE_GUARDIAN.Count() > 0)
                        {
                            string nompanuid = string.Empty;
                            // A PAN-or-Aadhaar value of 10 characters or fewer is stored as the
                            // PAN and a longer one as the UID; null also takes the UID branch and
                            // is stored as an empty value. For example, a 10-character value goes
                            // to NOM_PANNO, while a 12-digit one goes to NOM_UIDNO.
                            if (f.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR != null && f.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                            {
                                nompanuid = " NOM_PANNO = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR) + "',";
                            }
                            else
                            {
                                nompanuid = " NOM_UIDNO = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR) + "',";
                            }
                            // Indicator "N" fills the first nominee and sets nominee_req to 'Y',
                            // and "G" fills the guardian columns instead. Any other indicator
                            // writes nothing for the first entry, but entries two and three are
                            // still checked.
                            if (f.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR == "N")
                            {
                                ExecuteSql("update master_data set  NG_FLAG = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR) + "', NOM_DOB = TO_DATE('" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_DOB) + "','dd/MM/yyyy'), NOM_FIRSTNAME = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_NAME) + "', NOM_ADD1 = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR1) + "', NOM_ADD2 = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR2) + "', NOM_ADD3 = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR3) + "', NOM_CITY = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_CITY) + "', NOM_STATE = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_STATE) + "', NOM_COUNTY = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_COUNTRY) + "', NOM_PINCODE = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_PIN) + "', NOM_PHNO = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_RES_NO) + "', NOM_MOBILENO = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_MOBILE_NO) + "', NOM_EMAILID = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOM_GUAR_EMAIL_ID) + "'," + nompanuid + " nominee_req = 'Y', NOM_RELATION = '" + SqlText(Getrelationship(f.NOMINEE_GUARDIAN[0].NOM_GUAR_RELATIONSHIP)) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                                ExecuteSql("commit");
                            }
                            else if (f.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR == "G")
                            {
                                ExecuteSql("update master_data set  NG_FIRSTNAME = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_NAME) + "', NG_ADD1 = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD1) + "', NG_ADD2 = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD2) + "', NG_ADD3 = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD3) + "', NG_CITY = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_CITY) + "', NG_STATE = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_STATE) + "', NG_COUNTY = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_COUNTRY) + "', NG_PINCODE = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_PIN) + "', NG_PHNO = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_RES_NO) + "', NG_PANNO = '" + SqlText(f.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_PAN) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                                ExecuteSql("commit");
                            }

                            // A second entry is stored only when it is itself a nominee. In the
                            // short-value branch, NOMINEE_UID is written to the UID column as well
                            // as the PAN to the PAN column. nompanuid is reused from the first
                            // entry and overwritten here.
                            if (f.NOMINEE_GUARDIAN.Count() > 1 && f.NOMINEE_GUARDIAN[1].NOM_GUAR_INDICATOR == "N")
                            {
                                if (f.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR != null && f.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                                {
                                    nompanuid = " NOMPANNO_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR) + "', NMUIDNO_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOMINEE_UID) + "',";
                                }
                                else
                                {
                                    nompanuid = " nmuidno_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR) + "',";
                                }
                                ExecuteSql("update master_data set  NDOB_2 = TO_DATE('" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_DOB) + "','dd/MM/yyyy'), NNAME_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_NAME) + "', NADD1_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR1) + "', NADD2_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR2) + "', NADD3_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR3) + "', NADD4_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_CITY) + "', NSTATE_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_STATE) + "', NCOUNTRY_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_COUNTRY) + "', NPINCODE_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_PIN) + "', NOMPHNO_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_RES_NO) + "', NOMMOBNO_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_MOBILE_NO) + "', NOMEMAILID_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOM_GUAR_EMAIL_ID) + "', SHAREPERCENT_2 = '" + SqlText(f.NOMINEE_GUARDIAN[1].NOMINEE_SHARE) + "'," + nompanuid + " RELATIONSHIP_2 = '" + SqlText(Getrelationship(f.NOMINEE_GUARDIAN[1].NOM_GUAR_RELATIONSHIP)) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                                ExecuteSql("commit");
                            }
                            // The third nominee follows the same rules as the second, using the _3
                            // columns.
                            if (f.NOMINEE_GUARDIAN.Count() > 2 && f.NOMINEE_GUARDIAN[2].NOM_GUAR_INDICATOR == "N")
                            {
                                if (f.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR != null && f.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                                {
                                    nompanuid = " NOMPANNO_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR) + "', NMUIDNO_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOMINEE_UID) + "',";
                                }
                                else
                                {
                                    nompanuid = " nmuidno_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR) + "',";
                                }
                                ExecuteSql("update master_data set  NDOB_3 = TO_DATE('" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_DOB) + "','dd/MM/yyyy'), NNAME_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_NAME) + "', NADD1_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR1) + "', NADD2_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR2) + "', NADD3_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR3) + "', NADD4_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_CITY) + "', NSTATE_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_STATE) + "', NCOUNTRY_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_COUNTRY) + "', NPINCODE_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_PIN) + "', NOMPHNO_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_RES_NO) + "', NOMMOBNO_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_MOBILE_NO) + "', NOMEMAILID_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOM_GUAR_EMAIL_ID) + "', SHAREPERCENT_3 = '" + SqlText(f.NOMINEE_GUARDIAN[2].NOMINEE_SHARE) + "'," + nompanuid + " RELATIONSHIP_3 = '" + SqlText(Getrelationship(f.NOMINEE_GUARDIAN[2].NOM_GUAR_RELATIONSHIP)) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                                ExecuteSql("commit");
                            }
                        }
                        CLIENTDATAFORMROWINDIVIDUALKYC i = f.INDIVIDUAL.KYC;
                        // decode maps FATHER_SPOUSE_FLAG '01' to Father and anything else to
                        // Spouse, and MARITAL_STATUS '01' to M and anything else to S. The name
                        // fields are trimmed with Trim, so a null name throws
                        // NullReferenceException.
                        ExecuteSql("update master_data set  APP_SPOUSE_FATHER_FLAG = decode('" + SqlText(i.FATHER_SPOUSE_FLAG) + "','01','Father','Spouse'), GENDER = '" + SqlText(i.GENDER) + "', MARID_STATUS = decode('" + SqlText(i.MARITAL_STATUS) + "','01','M','S'), DOB = TO_DATE('" + SqlText(i.DOB) + "','dd/MM/yyyy'), NATIONALITY = '" + SqlText(i.NATIONALITY) + "', NATIONALITY_OTHER = '" + SqlText(i.NATIONALITY_OTHER) + "', RESI_STATUS = '" + SqlText(i.RESIDENTIAL_STATUS) + "', UIDNO = '" + SqlText(i.ADHAR_NO) + "', PROOF_ID = '" + SqlText(i.ID_PROOF) + "', PROOF_ID_OTHER = '" + SqlText(i.ID_PROOF_OTHER) + "', OCC_CODE = '" + SqlText(i.OCCUPATION) + "', NRI_ID = '" + SqlText(i.NRI_PROOF_CODE) + "', APP_MOTHER_FNAME = '" + SqlText(i.MOTHER_NAME.Trim()) + "', FATHER = '" + SqlText(i.FATHER_OR_HUSBAND_NAME.Trim()) + "', app_spouse_prefix = '" + SqlText(i.FATHER_SPOUSE_PREFIX.Trim()) + "', APP_MAIDEN_FNAME = '" + SqlText(i.MAIDEN_NAME_NAME.Trim()) + "', APP_MAIDEN_PREFIX = '" + SqlText(i.MAIDEN_NAME_PREFIX.Trim()) + "', APPNAMEPREFIX = '" + SqlText(i.APPLICANT_NAME_PREFIX.Trim()) + "', APP_MOTHER_PREFIX = '" + SqlText(i.MOTHER_NAME_PREFIX.Trim()) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                        ExecuteSql("commit");
                        // In "N" mode each segment sets fixed flag positions, with no exchange
                        // check. For example, preferred segments "Equity Cash, Currency" set
                        // positions 0, 2, 5 and 6 in s, and 0 and 1 in d.
                        if (SEG == "N")
                        {
                            foreach (string seg in f.TRADING.MAIN.TRAD_SEGMENTS_PREFERRED.Split(','))
                            {
                                // Preferred segments are compared after trimming and upper-casing,
                                // so "equity cash " also matches.
                                if (seg.TrimStart().TrimEnd().ToUpper() == "EQUITY CASH"){ s[0] = 'Y';s[2] = 'Y'; d[0] = 'Y';}
                                if (seg.TrimStart().TrimEnd().ToUpper()== "EQUITY DERIVATIVE") { s[1] = 'Y'; s[3] = 'Y';d[0] = 'Y'; }
                                if (seg.TrimStart().TrimEnd().ToUpper()=="CURRENCY") { s[5] = 'Y'; s[6] = 'Y';d[1] = 'Y'; }
                                if (seg.TrimStart().TrimEnd().ToUpper() == "MUTUAL FUND") { s[19] = 'Y'; s[20] = 'Y'; d[6] = 'Y'; }
                                if (seg.TrimStart().TrimEnd().ToUpper() == "COMMODITY") { s[8] = 'Y'; s[9] = 'Y'; d[2] = 'Y'; }
                            }
                            foreach (CLIENTDATAFORMROWTRADINGROWSEGMENT segs in f.TRADING.SEGMENT)
                            {
                                // Activated segments are trimmed but not upper-cased, so only
                                // exact upper-case text matches, and this list has no mutual fund
                                // case.
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY CASH") { s[0] = 'Y'; s[2] = 'Y'; d[0] = 'Y'; }
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY DERIVATIVE") { s[1] = 'Y'; s[3] = 'Y'; d[0] = 'Y'; }
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "CURRENCY") { s[5] = 'Y'; s[6] = 'Y'; d[1] = 'Y'; }
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "COMMODITY") { s[8] = 'Y'; s[9] = 'Y'; d[2] = 'Y'; }
                            }
                            // Both flag strings are written whole, including any flags left set by
                            // earlier rows of the same file.
                            ExecuteSql("update master_data set segments='" + new string(s) + "', back_off_trf='" + new string(d) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            ExecuteSql("commit");
                        }
                        else
                        {
                            // Otherwise SEG lists exchange tags, and each flag is set only when
                            // its tag occurs in SEG. Account type "3" with CDSL sets position 13,
                            // and type "5" with NSDL sets position 14.
                            if (f.PRIMARYINFO.AC_TYPE == "3") {
                                if (SEG.Contains("CDSL")){ s[13] = 'Y'; }
                            }
                            else if (f.PRIMARYINFO.AC_TYPE == "5")
                            {
                                if (SEG.Contains("NSDL")){ s[14] = 'Y'; }
                            }
                            foreach (string seg in f.TRADING.MAIN.TRAD_SEGMENTS_PREFERRED.Split(','))
                            {
                                // Contains is a substring test, so a SEG holding only "MCXEQ" also
                                // passes the "MCX" check in the commodity branch below.
                                if (seg.TrimStart().TrimEnd().ToUpper() == "EQUITY CASH") {
                                    if (SEG.Contains("NSEEQ")) { s[0] = 'Y'; };
                                    if (SEG.Contains("BSEEQ")) { s[2] = 'Y'; };
                                    if (SEG.Contains("MCXEQ")) { s[4] = 'Y'; };
                                    d[0] = 'Y';
                                }
                                if (seg.TrimStart().TrimEnd().ToUpper() == "EQUITY DERIVATIVE") {
                                    if (SEG.Contains("NSEFO")) { s[1] = 'Y'; };
                                    if (SEG.Contains("BSEFO")) { s[3] = 'Y'; };
                                    if (SEG.Contains("MCXFO")) { s[17] = 'Y'; };
                                    d[0] = 'Y';
                                }
                                if (seg.TrimStart().TrimEnd().ToUpper() == "CURRENCY") {
                                    if (SEG.Contains("NSECD")) { s[5] = 'Y'; };
                                    if (SEG.Contains("MCXCD")) { s[6] = 'Y'; };
                                    if (SEG.Contains("USECD")) { s[7] = 'Y'; };
                                    if (SEG.Contains("BSECD")) { s[18] = 'Y'; };
                                    d[1] = 'Y';
                                }
                                // Any tag containing "MF", such as "NSEMF", sets both mutual fund
                                // positions here, while the activated-segment loop below sets 19
                                // and 20 separately by NSEMF and BSEMF.
                                if (seg.TrimStart().TrimEnd().ToUpper() == "MUTUAL FUND")
                                {
                                    if (SEG.Contains("MF")){ s[19] = 'Y'; s[20] = 'Y'; d[6] = 'Y';  };
                                }
                                    
                                // Unlike the other segments, commodity sets d[2] whether or not
                                // any commodity tag is found in SEG.
                                if (seg.TrimStart().TrimEnd().ToUpper() == "COMMODITY") {
                                    if (SEG.Contains("NCDEX")) { s[8] = 'Y'; };
                                    if (SEG.Contains("MCX")) { s[9] = 'Y'; };
                                    if (SEG.Contains("NMCE")) { s[10] = 'Y'; };
                                    if (SEG.Contains("ICEX")) { s[11] = 'Y'; };
                                    if (SEG.Contains("ACE")) { s[12] = 'Y'; };
                                    d[2] = 'Y';
                                }
                            }
                            // As in "N" mode, activated segments are matched only in exact upper
                            // case after trimming.
                            foreach (CLIENTDATAFORMROWTRADINGROWSEGMENT segs in f.TRADING.SEGMENT)
                            {
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY CASH") {
                                    if (SEG.Contains("NSEEQ")) { s[0] = 'Y'; };
                                    if (SEG.Contains("BSEEQ")) { s[2] = 'Y'; };
                                    if (SEG.Contains("MCXEQ")) { s[4] = 'Y'; };
                                    d[0] = 'Y';
                                }
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY DERIVATIVE") {
                                    if (SEG.Contains("NSEFO")) { s[1] = 'Y'; };
                                    if (SEG.Contains("BSEFO")) { s[3] = 'Y'; };
                                    if (SEG.Contains("MCXFO")) { s[17] = 'Y'; };
                                    d[0] = 'Y';
                                }
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "CURRENCY") {
                                    if (SEG.Contains("NSECD")) { s[5] = 'Y'; };
                                    if (SEG.Contains("MCXCD")) { s[6] = 'Y'; };
                                    if (SEG.Contains("USECD")) { s[7] = 'Y'; };
                                    if (SEG.Contains("BSECD")) { s[18] = 'Y'; };
                                    d[1] = 'Y';
                                }
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "COMMODITY") {
                                    if (SEG.Contains("NCDEX")) { s[8] = 'Y'; };
                                    if (SEG.Contains("MCX")) { s[9] = 'Y'; };
                                    if (SEG.Contains("NMCE")) { s[10] = 'Y'; };
                                    if (SEG.Contains("ICEX")) { s[11] = 'Y'; };
                                    if (SEG.Contains("ACE")) { s[12] = 'Y'; };
                                    d[2] = 'Y';
                                }
                                // Mutual fund sets d[6] here even when neither NSEMF nor BSEMF is
                                // in SEG, unlike the preferred-segment case above.
                                if (segs.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "MUTUAL FUND") {
                                    if (SEG.Contains("NSEMF")) { s[19] = 'Y'; };
                                    if (SEG.Contains("BSEMF")) { s[20] = 'Y'; };
                                    d[6] = 'Y';
                                }
                            }
                            ExecuteSql("update master_data set segments='" + new string(s) + "', back_off_trf='" + new string(d) + "' where app_no='" + SqlText(vi.FORM.CODE) + "'");
                            ExecuteSql("commit");
                        }
                        // Entries are grouped by exchange code. Delivery or Option codes fill delv
                        // and delvmin, and Intraday or Future codes fill Job and jobmin. For
                        // example, NSE Delivery followed by NSE Intraday gives one NSE entry
                        // carrying both. A later row of the same kind for the same exchange
                        // overwrites the earlier code.
                        cBrok.Clear();
                        foreach (CLIENTDATAFORMROWTRADINGROWBROKDETAIL bd in f.TRADING.BROK_DETAILS)
                        {
                            if (cBrok.ContainsKey(bd.EXCHCODE))
                            {
                                if (bd.GROUPCODE.TrimStart().TrimEnd() == "Delivery" || bd.GROUPCODE.TrimStart().TrimEnd() == "Option")
                                {
                                    cBrok[bd.EXCHCODE].delv = bd.BROKCODE;
                                    cBrok[bd.EXCHCODE].delvmin = bd.BROKCODE;
                                }
                                else if (bd.GROUPCODE.TrimStart().TrimEnd() == "Intraday" || bd.GROUPCODE.TrimStart().TrimEnd() == "Future")
                                {
                                    cBrok[bd.EXCHCODE].Job = bd.BROKCODE;
                                    cBrok[bd.EXCHCODE].jobmin = bd.BROKCODE;
                                }
                            }
                            else
                            {
                                // A new entry is created for the first row of each exchange; a
                                // group code outside the four named ones leaves only the code,
                                // segment and date set.
                                Brok br = new Brok();
                                br.code = vi.FORM.CODE;
                                br.segment = bd.EXCHCODE;
                                // The date is formatted as text in dd-MMM-yyyy form using the
                                // current culture's month names.
                                br.Date = DateTime.Now.ToString("dd-MMM-yyyy");
                                if (bd.GROUPCODE.TrimStart().TrimEnd() == "Delivery" || bd.GROUPCODE.TrimStart().TrimEnd() == "Option")
                                {
                                    br.delv = bd.BROKCODE;
                                    br.delvmin = bd.BROKCODE;
                                }
                                else if (bd.GROUPCODE.TrimStart().TrimEnd() == "Intraday" || bd.GROUPCODE.TrimStart().TrimEnd() == "Future")
                                {
                                    br.Job = bd.BROKCODE;
                                    br.jobmin = bd.BROKCODE;
                                }
                                cBrok.Add(bd.EXCHCODE, br);
                            }
                        }
                        // The statement builder is made from this row's broker entries; its
                        // statements carry a segment name and the SQL text that is run below.
                        bi = new brokinsert(cBrok);

                        // Existing slabs for the client are deleted once per distinct segment,
                        // before any new statements run. A segment name outside the four listed
                        // deletes nothing, and bi.client is placed in the SQL without SqlText.
                        foreach (string seg in bi.stmt.Select(x => x.segment).Distinct())
                        {
                            if (seg == "Equity Cash")
                            {
                                ExecuteSql("delete from slabmast where slb_clientcd='" + bi.client + "'");
                            }
                            else if (seg == "Future and Option")
                            {
                                ExecuteSql("delete from fobrokslab where slb_clientcd='" + bi.client + "'");
                            }
                            else if (seg == "Commodity")
                            {
                                ExecuteSql("delete from cobrokslab where slb_clientcd='" + bi.client + "'");
                            }
                            else if (seg == "Currency")
                            {
                                ExecuteSql("delete from fxbrokslab where slb_clientcd='" + bi.client + "'");
                            }
                        }

                        // The statements run in the order brokinsert lists them, and then a single
                        // commit follows.
                        foreach (stmts stmt in bi.stmt)
                        {
                            ExecuteSql(stmt.Statment);
                        }
                        ExecuteSql("commit");
                        // This is overwritten for each row, so the method returns the PAN of the
                        // last row; a null PAN throws here.
                        vpan = kyc.PAN.TrimStart().TrimEnd();
                    }
                }
                stream.Close();
            }
            catch (Exception ex)
            {
                stream.Close();
                LogWriter.Log(ex);
                throw;
            }
            return vpan;
        }

        /// <summary>
        /// Binds the bytes as a binary parameter named BlobParameter, so the statement text must
        /// contain :BlobParameter. Any failure, including a failed connection, is replaced by an
        /// exception with a fixed message, and the original error text is not passed on.
        /// </summary>
        public static void upimage(string stmt, byte[] bt)
        {
            try
            {
                OracleParameter param = new OracleParameter();
                param.DbType = System.Data.DbType.Binary;
                param.ParameterName = "BlobParameter";
                param.Value = bt;
                using (OracleConnection connection = GetConnection())
                {
                    OracleCommand command = new OracleCommand(stmt, connection);
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("Your file is Not in tiff");
            }
        }
        
        /// <summary>
        /// Deserializes a document file and, for each entry, decodes the base64 image, writes it
        /// under a folder named after the form code, and inserts or updates its ckyc_docmaster BLOB
        /// row. Errors close the file and are logged but not rethrown, so the caller gets no signal
        /// and entries after the failing one are skipped.
        /// </summary>
        public static void savedocument(string vFile)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Documents.CLIENTDATA));
            Documents.CLIENTDATA vi;
            // Counts Aadhaar entries across the whole file, to tell the first (front) image from
            // the second (back) one.
            int ind = 0;
            Stream stream = null;
            try
            {
                stream = new FileStream(vFile, FileMode.Open);
                if (stream.CanRead)
                {
                    vi = (Documents.CLIENTDATA)serializer.Deserialize(XmlReader.Create(stream, SafeXmlSettings()));
                    foreach (Documents.CLIENTDATAFORMRow f in vi.FORM.DOCUMENTS)
                    {
                        // The folder path is checked by DocPath before it is created, so a form
                        // code that resolves outside the document root throws before anything is
                        // written.
                        if (!Directory.Exists(DocPath(_Pathdoc + "\\" + vi.FORM.CODE.ToString())))
                        {
                            Directory.CreateDirectory(_Pathdoc + "\\" + vi.FORM.CODE.ToString());
                        }
                        // Invalid base64 throws FormatException here, which ends the loop for the
                        // remaining entries.
                        byte[] bt = Convert.FromBase64String(f.DOCUMENTIMAGES);
                        // A PDF is written under its document type name with no extension, and
                        // stored in the database under the id mapped from the "-EQ-" key, with
                        // filename type plus ".pdf". Nothing is stored in the database when DOCS
                        // has no "-EQ-" entry.
                        if (f.DOCUMENT == "PDF")
                        {
                            File.WriteAllBytes(DocPath(_Pathdoc + "\\" + vi.FORM.CODE.ToString() + "\\" + f.DOCUMENTTYPE), bt);
                            if (DOCS.ContainsKey("-EQ-")){
                                string docid = DOCS["-EQ-"];
                                if (DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='" + SqlText(vi.FORM.CODE) + "' and docid='" + SqlText(docid) + "'") == false)
                                {
                                    DataMelrofen.upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,CKYC_UPLOAD,docdata) values('" + SqlText(vi.FORM.CODE) + "','" + SqlText(docid) + "','" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + SqlText(f.DOCUMENTTYPE) + ".pdf','" + SqlText(f.DOCUMENTTYPE) + ".pdf','N',:BlobParameter)", bt);
                                }
                                else { DataMelrofen.upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + SqlText(vi.FORM.CODE) + "' and docid='" + SqlText(docid) + "'", bt); }
                            }
                        }
                        else if (f.DOCUMENTTYPE.ToUpper() == "AADHAAR CARD")
                        {
                            // Aadhaar images are handled only when DOCS maps "AADHAAR CARD". The
                            // first becomes the front .jpeg under the mapped id, the second
                            // becomes _back.jpeg under docid '98', and any later ones are ignored.
                            if (DOCS.ContainsKey(f.DOCUMENTTYPE.ToUpper())) {
                                ind++;
                                if (ind == 2)
                                {
                                    File.WriteAllBytes(DocPath(_Pathdoc + "\\" + vi.FORM.CODE.ToString() + "\\" + f.DOCUMENTTYPE + "_back.jpeg"), bt);
                                    if (DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='" + SqlText(vi.FORM.CODE) + "' and docid='98'") == false)
                                    {
                                        // recv_date is passed as text in dd-MMM-yyyy form, so the
                                        // database must accept that format for the column.
                                        DataMelrofen.upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,CKYC_UPLOAD,docdata) values('" + SqlText(vi.FORM.CODE) + "','98','" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + SqlText(f.DOCUMENTTYPE) + "_back.jpeg','" + SqlText(f.DOCUMENTTYPE) + "_back.jpeg','N',:BlobParameter)", bt);
                                    }
                                    else { DataMelrofen.upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + SqlText(vi.FORM.CODE) + "' and docid='98'", bt); }
                                }
                                else
                                {
                                    if (ind == 1)
                                    {
                                        string docid = DOCS[f.DOCUMENTTYPE.ToUpper()];
                                        File.WriteAllBytes(DocPath(_Pathdoc + "\\" + vi.FORM.CODE.ToString() + "\\" + f.DOCUMENTTYPE + ".jpeg"), bt);
                                        if (DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='" + SqlText(vi.FORM.CODE) + "' and docid='" + SqlText(docid) + "'") == false)
                                        {
                                            DataMelrofen.upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,docdata) values('" + SqlText(vi.FORM.CODE) + "','" + SqlText(docid) + "','" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + SqlText(f.DOCUMENTTYPE) + ".jpeg','" + SqlText(f.DOCUMENTTYPE) + ".jpeg',:BlobParameter)", bt);
                                        }
                                        else { DataMelrofen.upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + SqlText(vi.FORM.CODE) + "' and docid='" + SqlText(docid) + "'", bt); }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other images are always written to disk, but they get a database row
                            // only when their upper-cased type is a key in DOCS.
                            File.WriteAllBytes(DocPath(_Pathdoc + "\\" + vi.FORM.CODE.ToString() + "\\" + f.DOCUMENTTYPE + ".jpeg"), bt);
                            if (DOCS.ContainsKey(f.DOCUMENTTYPE.ToUpper())) {
                                string docid = DOCS[f.DOCUMENTTYPE.ToUpper()];
                                if (DataMelrofen.Exists("select count(*) data from ckyc_docmaster where appno='" + SqlText(vi.FORM.CODE) + "' and docid='" + SqlText(docid) + "'") == false)
                                {
                                    DataMelrofen.upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,docdata) values('" + SqlText(vi.FORM.CODE) + "','" + SqlText(docid) + "','" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + SqlText(f.DOCUMENTTYPE) + ".jpeg','" + SqlText(f.DOCUMENTTYPE) + ".jpeg',:BlobParameter)", bt);
                                }
                                else { DataMelrofen.upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + SqlText(vi.FORM.CODE) + "' and docid='" + SqlText(docid) + "'", bt); }
                            }
                        }
                    }


                }
                stream.Close();
            }
            catch (Exception ex)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                LogWriter.Log(ex);
            }
        }
        /// <summary>
        /// A null option means the configured Encryption mode, and a null buffer returns null. The
        /// AES mode decodes base64, decrypts with the EncryptionKey in ECB mode with PKCS7 padding,
        /// and returns UTF-8 text, or null on any failure. "BSE64" decodes base64 to ASCII text. A
        /// value equal to Encryption that matches neither of those is returned unchanged, and any
        /// other option gives an empty string.
        /// </summary>
        public static string Decryptt(string aBuffer,string encryptionoption)
        {
            string retvalue = "";
            if(encryptionoption==null){ encryptionoption = Encryption; }
            if (aBuffer == null)
            {
                return null;
            }
            // The AES and "BSE64" checks run before the Encryption comparison, so when Encryption
            // names one of them, that transform is used.
            if (encryptionoption == Constants.strAESEncryption)
            {
                try
                {
                    AesManaged aes = new AesManaged { Key = Convert.FromBase64String(EncryptionKey), Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
                    ICryptoTransform cTransform = aes.CreateDecryptor();
                    byte[] toEncryptArray = Convert.FromBase64String(aBuffer);
                    byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                    retvalue = Encoding.UTF8.GetString(resultArray);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else if (encryptionoption == "BSE64")
            {
                byte[] base64EncodedBytes = Convert.FromBase64String(aBuffer);
                // ASCII decoding turns any byte above 127 into '?'.
                retvalue = new System.Text.ASCIIEncoding().GetString(base64EncodedBytes, 0, base64EncodedBytes.Length);
            }
            else if (encryptionoption.Equals(Encryption))
            {

                retvalue = aBuffer;

            }
            return retvalue;

        }
        /// <summary>
        /// Mirrors Decryptt with the same option rules. The AES result is base64, URL-encoded and
        /// appended as the RegId query value of a fixed address, so its output is a URL rather than
        /// text Decryptt accepts directly.
        /// </summary>
        public static string Encryptt(string aBuffer, string encryptionoption)
        {
            
            string retvalue = "";
            if (encryptionoption == null) { encryptionoption = Encryption; }
            if (aBuffer == null)
            {
                return null;
            }
            if (encryptionoption == Constants.strAESEncryption)
            {
                try
                {
                    AesManaged aes = new AesManaged { Key = Convert.FromBase64String(EncryptionKey), Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
                    ICryptoTransform cTransform = aes.CreateEncryptor();
                    byte[] toEncryptArray = Encoding.UTF8.GetBytes(aBuffer);
                    // UrlEncode escapes the base64 characters '+', '/' and '=' so they survive in
                    // the query string.
                    string base64Encoded = Convert.ToBase64String(cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length));
                    retvalue = "http://203.0.113.20:8080/?RegId=" + HttpUtility.UrlEncode(base64Encoded);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else if (encryptionoption == "BSE64")
            {
                // Base64 of the ASCII bytes; for example "ab" becomes "YWI=".
                retvalue = Convert.ToBase64String(new System.Text.ASCIIEncoding().GetBytes(aBuffer));

            }
            else if (encryptionoption.Equals(Encryption))
            {
                retvalue = aBuffer;
            }
            return retvalue;

        }
    }
}
