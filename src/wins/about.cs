namespace wins
{
    public partial class about : System.Windows.Forms.Form
    {
    }
}
