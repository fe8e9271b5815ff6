/*
 * Pairs the status Response of a reply with its list of groups.
 */
using System.Collections.Generic;

namespace Code.api
{
    public class ResponseGroup
    {
        public Response Response { get; set; }
        public List<Group> Groups { get; set; }
    }
}
