using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Status plus the listed numbers; both are unset when Worker's call failed.
    /// </summary>
    public class ResponseBlackList
    {
        public Response Response { get; set; }
        public List<string> GSMList { get; set; }
    }
}
