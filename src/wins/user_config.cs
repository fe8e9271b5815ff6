/*
 * Fills the three login fields from the SMSUserInfo passed in, if any. A click on Giriş requires
 * all three fields, then calls SMSHelper.login; only a successful login replaces Globals.SMSUser,
 * clears Globals.Token, stores the remember choice and saves or deletes the stored login through
 * FileHelper. The form stays open afterwards and shows the account's credit.
 */
using System;
using System.Windows.Forms;
using Code;
using Outlook2010;

namespace wins
{
    /// <summary>
    /// Logs in to the SMS account; a remembered login is saved for the next start.
    /// </summary>
    public partial class user_config : Form
    {
        private Code.Language languageCnt;

        public user_config(SMSUserInfo userInfo)
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);

            Code.style.changer.labelchanger(this);
            if (userInfo != null)
            {
                _username.Text = userInfo.username;
                _vendorcode.Text = userInfo.vendorcode;
                _password.Text = userInfo.password;
                // Without a passed-in user the checkbox keeps its unchecked default, whatever
                // Globals.RememberMe holds.
                _remember.Checked = Globals.RememberMe;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is refused; a field holding just spaces passes on to the
            // login call.
            if (_username.Text == "" || _vendorcode.Text == "" || _password.Text == "")
            {
                MessageBox.Show(languageCnt.getValue("Lütfen tüm alanları doldurunuz."));
                return;
            }
            SMSUserInfo user = SMSHelper.login(_username.Text, _vendorcode.Text, _password.Text);
            if (!user.isLogin)
            {
                MessageBox.Show(languageCnt.getError(98, ""));
                return;
            }
            Globals.SMSUser = user;
            // The old token belongs to the previous account; CheckLogin fetches a new one.
            Globals.Token = null;
            Globals.RememberMe = _remember.Checked;
            if (_remember.Checked)
            {
                FileHelper.saveUserInfo(user);
            }
            else
            {
                FileHelper.removeUserInfo();
            }
            _credit.Text = string.Format(languageCnt.NumericFormat, user.credit);
        }
    }
}
