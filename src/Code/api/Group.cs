namespace Code.api
{
    /// <summary>
    /// A web contact group; count is filled only when the list is asked with a counter.
    /// </summary>
    public class Group
    {
        public int groupId { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int count { get; set; }
    }
}
