using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Body of a contact save: a contact with a contactId is updated, one without is added.
    /// </summary>
    public class ContactSave
    {
        public List<ContactInfo> Contacts { get; set; }
    }
}
