namespace wins
{
    public partial class request_form : System.Windows.Forms.Form
    {
    }
}
