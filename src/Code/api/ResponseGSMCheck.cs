/*
 * Reply of a checkgsm call: the status plus its GSMCheck entries.
 */
using System.Collections.Generic;

namespace Code.api
{
    public class ResponseGSMCheck
    {
        public Response Response { get; set; }
        public List<GSMCheck> GSMList { get; set; }
    }
}
