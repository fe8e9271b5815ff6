/*
 * Holds the credentials and turns them into the JSON text posted as a request body.
 */
namespace Code.api
{
    /// <summary>
    /// Credentials sent to the token and user calls.
    /// </summary>
    public class UserSerialize
    {
        public string username { get; set; }
        public string vendorcode { get; set; }
        public string password { get; set; }

        public UserSerialize(string username, string vendorcode, string password)
        {
            this.username = username;
            this.vendorcode = vendorcode;
            this.password = password;
        }

        /// <summary>
        /// With default settings every public property becomes a key named exactly as written, e.g.
        /// {"username":…,"vendorcode":…,"password":…}.
        /// </summary>
        public string getJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }
}
