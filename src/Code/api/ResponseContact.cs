using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Status plus contacts: a page of the list, or the one contact of a detail call.
    /// </summary>
    public class ResponseContact
    {
        public Response Response { get; set; }
        public List<ContactInfo> Contacts { get; set; }
    }
}
