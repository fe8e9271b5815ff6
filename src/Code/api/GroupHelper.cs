using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// Body of the add group call: the groups to create.
    /// </summary>
    public class GroupHelper
    {
        public List<Group> Groups { get; set; }
    }
}
