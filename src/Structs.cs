/*
 * Declares a delegate taking a sender and an evRequest, a delegate receiving an
 * HttpListenerContext, and an enum of relations.
 */
using System.Windows.Forms;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Web;
using Path = System.IO.Path;
using System.Security.AccessControl;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MELROFEN
{
    public delegate void RequestEventHandler(object sender, evRequest e);

    public delegate void delReceiveWebRequest(HttpListenerContext Context);

    public enum Relation_to
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no named member.
        /// </summary>
        SELF = 1,
        SPOUSE = 2,
        DEPENDENT_CHILD = 3,
        DEPENDENT_PARENT = 4,
        AUTHORIZEDCONTACT_PERSON = 5

    }



}
