namespace Code.api
{
    /// <summary>
    /// A reply that carries only the status.
    /// </summary>
    public class ResponseSerialize
    {
        public Response Response { get; set; }
    }
}
