namespace wins
{
    public partial class blacklist : System.Windows.Forms.Form
    {
    }
}
