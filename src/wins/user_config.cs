namespace wins
{
    public partial class user_config : System.Windows.Forms.Form
    {
        public user_config(Code.SMSUserInfo userInfo) { }
    }
}
