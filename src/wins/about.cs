/*
 * Shows a fixed dialog with the product title and the assembly's version; Load fills the version
 * label and the button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace wins
{
    /// <summary>
    /// The product name and the add-in's version.
    /// </summary>
    public partial class about : Form
    {
        private Code.Language languageCnt;

        public about()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);

            Code.style.changer.labelchanger(this);
        }

        private void about_Load(object sender, EventArgs e)
        {
            // The version is read from the assembly that holds this form, after the translated
            // prefix.
            _version.Text = languageCnt.getValue("Sürüm ") + typeof(about).Assembly.GetName().Version;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
