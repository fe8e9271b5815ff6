namespace Code.api
{
    /// <summary>
    /// One number of a checkgsm reply; exists is 1 when a web contact holds it.
    /// </summary>
    public class GSMCheck
    {
        public string gsmno { get; set; }
        public int contactId { get; set; }
        public int exists { get; set; }
    }
}
