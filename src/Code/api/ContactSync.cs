using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Body of an Outlook folder sent to a web group: the contacts are saved (matched by gsmno)
    /// and put into the group.
    /// </summary>
    public class ContactSync
    {
        public int GroupId { get; set; }
        public List<ContactInfo> Contacts { get; set; }
    }
}
