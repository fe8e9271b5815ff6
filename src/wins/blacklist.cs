/*
 * Shows the black list and lets one typed number be checked, added or dropped. Load fills the list
 * box from the Worker. The check, add and drop buttons all pass the typed text through readGSM
 * first, and stop if it returns null. Add and drop share change(), which sends the one number in a
 * BlacklistSync and then reloads the whole list, even when the call failed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Code;
using Code.api;

namespace wins
{
    /// <summary>
    /// The black list: one number queried, added or dropped.
    /// </summary>
    public partial class blacklist : Form
    {
        private Code.Language languageCnt;
        private Worker worker = new Worker();

        public blacklist()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);
            Code.style.changer.button(button2);
            Code.style.changer.button(button3);

            Code.style.changer.labelchanger(this);
        }

        private void blacklist_Load(object sender, EventArgs e)
        {
            loadList();
        }

        void loadList()
        {
            ResponseBlackList result = worker.getBlackList();
            // The box is emptied before the reply is checked, so after an error it shows nothing
            // rather than an old list.
            _list.Items.Clear();
            if (result.Response == null)
            {
                // A reply without a Response is reported as error 99 with empty text.
                MessageBox.Show(languageCnt.getError(99, ""));
                return;
            }
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            foreach (string gsmno in result.GSMList)
            {
                _list.Items.Add(gsmno);
            }
        }

        /// <summary>
        /// The typed number as 10 digits, or null after telling the user it is not valid.
        /// </summary>
        string readGSM()
        {
            // parseGSM signals an invalid number with an empty string, which is turned into null
            // here.
            string gsmno = PortalSecurity.parseGSM(_gsmno.Text, 10);
            if (gsmno == "")
            {
                MessageBox.Show(languageCnt.getValue("Geçerli bir GSM numarası giriniz."));
                return null;
            }
            return gsmno;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string gsmno = readGSM();
            if (gsmno != null)
            {
                // The whole sentence is chosen before it is translated, and the number is put into
                // {0} afterwards.
                _result.Text = string.Format(languageCnt.getValue(worker.isInBlackList(gsmno) ? "{0} kara listede." : "{0} kara listede değil."), gsmno);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            change(true);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            change(false);
        }

        void change(bool add)
        {
            string gsmno = readGSM();
            if (gsmno == null)
            {
                return;
            }
            BlacklistSync sync = new BlacklistSync();
            sync.GSMList = new List<string>();
            sync.GSMList.Add(gsmno);
            // add selects addBlackList and false selects dropBlackList; both get the same
            // one-number list.
            Response result = add ? worker.addBlackList(sync) : worker.dropBlackList(sync);
            if (result.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result));
            }
            // The reload runs whether or not the change succeeded, so the box always matches what
            // the server returns.
            loadList();
        }
    }
}
