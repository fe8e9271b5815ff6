/*
 * Collects name, company, phone and e-mail, requires all four to be non-blank, and posts them as
 * one JSON object to Worker.URL plus "application". An exception during the request or while
 * parsing the reply is shown as error code 99. A reply with a nonzero code is shown through the
 * language helper. Only a zero code thanks the user and closes the form.
 */
using System;
using System.Windows.Forms;
using Code.api;

namespace wins
{
    /// <summary>
    /// Sends an application for a bulk SMS account to the service.
    /// </summary>
    public partial class request_form : Form
    {
        private Code.Language languageCnt;

        public request_form()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);

            Code.style.changer.labelchanger(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (_name.Text.Trim() == "" || _company.Text.Trim() == "" || _phone.Text.Trim() == "" || _email.Text.Trim() == "")
            {
                MessageBox.Show(languageCnt.getValue("Lütfen tüm alanları doldurunuz."));
                return;
            }
            // The values are trimmed again here, so the posted fields match what the blank check
            // saw.
            string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(new { name = _name.Text.Trim(), company = _company.Text.Trim(), phone = _phone.Text.Trim(), email = _email.Text.Trim() });
            Response response;
            try
            {
                string result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, Worker.URL + "application", jsonStr);
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result).Response;
            }
            catch (Exception)
            {
                // Network failures and unreadable replies both land here, so the user sees the
                // same error for either.
                MessageBox.Show(languageCnt.getError(99, ""));
                return;
            }
            if (response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(response));
                return;
            }
            MessageBox.Show(languageCnt.getValue("Başvurunuz alındı, en kısa sürede sizinle iletişime geçilecektir."));
            // The form closes only after a successful application. Every failure path above
            // returns and leaves the form open with its inputs.
            this.Close();
        }
    }
}
