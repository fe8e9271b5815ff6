/*
 * Carries one contact's fields under the names the service's JSON uses, as plain auto-properties
 * with no checks. Folder.AddContact copies only the names, gsmno, email, company, job title, both
 * addresses, phone, phone1_work, both faxes and webpage into Outlook.
 */
namespace Code.api
{
    /// <summary>
    /// One contact as the service and the Outlook import share it; dates are ddMMyyyy text.
    /// </summary>
    public class ContactInfo
    {
        public int contactId { get; set; }
        public bool isExists { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        /// <summary>
        /// AddContact compares this text with each Outlook item's mobile number after
        /// PortalSecurity.parseGSM(…, 10), so a value in another form adds a new item instead of
        /// updating one.
        /// </summary>
        public string gsmno { get; set; }
        public string email { get; set; }
        public string email_work { get; set; }
        public string company { get; set; }
        public string jobtitle { get; set; }
        public string gender { get; set; }
        public string anniversary { get; set; }
        public string birthday { get; set; }
        public string address { get; set; }
        public string address_work { get; set; }
        public string zipcode { get; set; }
        public string phone { get; set; }
        public string phone1_work { get; set; }
        public string phone2_work { get; set; }
        public string fax { get; set; }
        public string fax_work { get; set; }
        public string webpage { get; set; }
        public string web_work { get; set; }
        public string taxname { get; set; }
        public string taxnumber { get; set; }
        public string note { get; set; }
    }
}
