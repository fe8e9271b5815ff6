/*
 * Edits the SMC credentials kept in Globals: the form opens with the current user and remember
 * flag, and Kaydet puts a new SMCUser built from the two boxes into Globals.SMCUser, then saves or
 * deletes the stored copy through FileHelper as the checkbox says and closes the form.
 */
using System;
using System.Windows.Forms;
using Code;
using Code.smc;
using Outlook2010;

namespace wins
{
    /// <summary>
    /// Keeps the SMC user name and password; remembered ones are saved for the next start.
    /// </summary>
    public partial class user_smcconfig : Form
    {
        private Code.Language languageCnt;

        public user_smcconfig()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);

            Code.style.changer.labelchanger(this);
            if (Globals.SMCUser != null)
            {
                _username.Text = Globals.SMCUser.username;
                _password.Text = Globals.SMCUser.password;
            }
            _remember.Checked = Globals.RememberSMC;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is validated, so empty boxes give a user with an empty name and password.
            SMCUser user = new SMCUser();
            user.username = _username.Text;
            user.password = _password.Text;
            Globals.SMCUser = user;
            Globals.RememberSMC = _remember.Checked;
            if (_remember.Checked)
            {
                FileHelper.saveSMCUserInfo(user);
            }
            else
            {
                FileHelper.removeSMCUserInfo();
            }
            this.Close();
        }
    }
}
