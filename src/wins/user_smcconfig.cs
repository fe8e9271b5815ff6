namespace wins
{
    public partial class user_smcconfig : System.Windows.Forms.Form
    {
    }
}
