namespace wins
{
    public partial class contacts : System.Windows.Forms.Form
    {
    }
}
