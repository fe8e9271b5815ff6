using System.Collections.Generic;

namespace Code
{
    /// <summary>
    /// The SMS account as SMSHelper.login found it; saved by FileHelper when remembered.
    /// </summary>
    public class SMSUserInfo
    {
        public string username { get; set; }
        public string vendorcode { get; set; }
        public string password { get; set; }
        public bool isLogin { get; set; }
        public int credit { get; set; }
        public List<string> originators { get; set; }
    }
}
