namespace wins
{
    public partial class group : System.Windows.Forms.Form
    {
    }
}
