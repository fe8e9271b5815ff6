using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Body of the black list add and drop calls.
    /// </summary>
    public class BlacklistSync
    {
        public List<string> GSMList { get; set; }
    }
}
