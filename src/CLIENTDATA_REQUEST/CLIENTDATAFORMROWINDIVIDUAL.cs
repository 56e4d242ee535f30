/*
 * Wraps a single KYC element for XmlSerializer, whose content maps onto a
 * CLIENTDATAFORMROWINDIVIDUALKYC. A document without that element leaves KYC null.
 */
namespace MELROFEN
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWINDIVIDUAL
    {

        private CLIENTDATAFORMROWINDIVIDUALKYC kYCField;

        public CLIENTDATAFORMROWINDIVIDUALKYC KYC
        {
            get
            {
                return this.kYCField;
            }
            set
            {
                this.kYCField = value;
            }
        }
    }
}
