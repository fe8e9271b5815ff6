namespace wins
{
    public partial class Report : System.Windows.Forms.Form
    {
    }
}
