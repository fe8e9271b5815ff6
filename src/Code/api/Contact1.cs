using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Body of a contact save: a contact with a contactId is updated, one without is added.
    /// </summary>
    public class Contact1
    {
        public List<ContactInfo> Contacts { get; set; }
    }
}
