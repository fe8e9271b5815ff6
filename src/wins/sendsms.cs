namespace wins
{
    public partial class sendsms : System.Windows.Forms.Form
    {
    }
}
