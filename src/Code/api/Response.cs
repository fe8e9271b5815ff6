namespace Code.api
{
    /// <summary>
    /// Status part of every service reply: code 0 is success, any other code comes with a
    /// description. token is set only by the token call.
    /// </summary>
    public class Response
    {
        public int code { get; set; }
        public string description { get; set; }
        public string token { get; set; }
    }
}
