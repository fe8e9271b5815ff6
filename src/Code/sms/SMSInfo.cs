/*
 * Holds one SMS recipient number and message body and renders them as the Mesgbody and Number XML
 * elements.
 */
using Code;

namespace Code.sms
{
    public class SMSInfo
    {

        string gsmno;
        string messagebody;

        public string GSMNo
        {
            get
            {
                return gsmno;
            }

            set
            {
                gsmno = value;
            }
        }

        public string MessageBody
        {
            get
            {
                return messagebody;
            }

            set
            {
                messagebody = value;
            }
        }
        public SMSInfo(string gsmno, string messagebody)
        {
            GSMNo = gsmno;
            MessageBody = messagebody;
        }

        /// <summary>
        /// The body is escaped by ConvertASCII and the number is cut to its last ten digits; a
        /// number with fewer than ten digits leaves Number empty.
        /// </summary>
        public override string ToString()
        {
            return "<Mesgbody>" + PortalSecurity.ConvertASCII(messagebody) + "</Mesgbody><Number>" + PortalSecurity.parseGSM(gsmno, 10) + "</Number>";
        }
    }
}
