namespace Code.smc
{
    /// <summary>
    /// The SMC user name and password; saved by FileHelper when remembered.
    /// </summary>
    public class SMCUser
    {
        public string username { get; set; }
        public string password { get; set; }
    }
}
