/*
 * A window that lists the user's Outlook contact folders, shows each folder's contacts whose GSM
 * number starts with 5, and exports the shown contacts to a remote contact group named after the
 * folder. Loading happens once, after the form appears: folders fill the combo box and getSyncList
 * builds a dictionary of contacts per folder, reporting through the status strip. Choosing a
 * folder rebuilds both the grid and sendlist. The export button sends whatever sendlist holds at
 * that moment, after finding or creating the remote group by the folder's key. Long loops call
 * Application.DoEvents, so other event handlers can run in the middle of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Code.api;
using Code;
namespace wins
{
    public partial class contacts_outlook : Form
    {
        /// <summary>
        /// Filled by loadContactGroup and keyed by the ListItem objects also placed in the combo
        /// box; the selection handler relies on that for its lookup.
        /// </summary>
        private Dictionary<ListItem, List<ContactInfo>> contactList = new Dictionary<ListItem, List<ContactInfo>>();
        private Code.Language languageCnt;
        /// <summary>
        /// Replaced with a new list on each folder selection; it holds only the contacts shown in
        /// the grid and is exactly what the export sends.
        /// </summary>
        private List<ContactInfo> sendlist = new List<ContactInfo>();

        public contacts_outlook()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);
            Code.style.changer.dataGridView(dataGridView1);

            Code.style.changer.labelchanger(this);
        }

        private void contacts_outlook_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the form is shown before the contact folders are read.
            this.BeginInvoke(new MethodInvoker(this.loadContactGroup));
        }

        void loadContactGroup()
        {
            // Lets pending paint messages run so the window is drawn before the folder query
            // blocks the UI thread.
            Application.DoEvents();
            Code.outlook.Folder oFolder = new Code.outlook.Folder();
            List<ListItem> groupList = oFolder.getContactFolders();

            this._groupList.Items.Clear();
            foreach (ListItem sItem in groupList)
            {
                this._groupList.Items.Add(sItem);
            }

            Code.outlook.Contacts oContact = new Code.outlook.Contacts();
            contactList = oContact.getSyncList(this._tp, this._ts, groupList);
            // contactList must be assigned before this line, because setting SelectedIndex raises
            // SelectedIndexChanged, which reads it; with no folders, index 0 throws
            // ArgumentOutOfRangeException.
            this._groupList.SelectedIndex = 0;
            Application.DoEvents();
        }
        private void _groupList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_groupList.SelectedItem != null)
            {
                ListItem selected = _groupList.SelectedItem as ListItem;
                _tp.Visible = true;
                // The indexer throws KeyNotFoundException if getSyncList produced no entry for
                // this folder.
                List<ContactInfo> contacts = contactList[selected];
                dataGridView1.Rows.Clear();
                sendlist = new List<ContactInfo>();
                // shown keeps this call's list, so a later check can tell whether another
                // selection replaced sendlist during DoEvents.
                List<ContactInfo> shown = sendlist;
                int i;
                foreach (ContactInfo ci in contacts)
                {
                    // Contacts without a number, or whose number does not start with 5, are left
                    // out of both the grid and the export list.
                    if (!String.IsNullOrEmpty(ci.gsmno) && ci.gsmno.StartsWith("5"))
                    {
                        sendlist.Add(ci);
                        i = dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells["_gsmno"].Value = ci.gsmno;
                        dataGridView1.Rows[i].Cells["_firstname"].Value = ci.firstname;
                        dataGridView1.Rows[i].Cells["_lastname"].Value = ci.lastname;
                        dataGridView1.Rows[i].Cells["_email"].Value = ci.email;
                        // i is the index of the row just added, so progress counts shown rows
                        // against all contacts; e.g. with 40 contacts the 11th shown row (i = 10)
                        // sets 25.
                        _tp.Value = Convert.ToInt32(Convert.ToDouble(i) / contacts.Count * 100);

                        // {0:p} formats the same fraction as a percentage.
                        _ts.Text = String.Format(languageCnt.getValue("Sorgu sorunucu listeleniyor - {0:p}"), Convert.ToDouble(i) / contacts.Count);
                        Application.DoEvents();
                        // A group chosen meanwhile has listed its own rows and export list.
                        if (sendlist != shown)
                        {
                            return;
                        }
                    }
                }
            }

            // Reached after a full pass or when nothing is selected; a superseded call returns
            // above and leaves the status text to the newer call.
            _tp.Visible = false;
            _ts.Text = languageCnt.getValue("Sorgu sorunucu listelendi");
            Application.DoEvents();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            _ts.Text = "Kayıtlarınız Obveto Web Kayıtlarına aktarılmaya başladı.";
            Application.DoEvents();
            // The export needs at least one shown contact and a selected folder; each missing
            // condition gets its own message.
            if (sendlist.Count > 0)
            {
                if (_groupList.SelectedItem != null)
                {
                    // The folder's Key is the remote group name to match; gid 0 stands for no
                    // match yet.
                    string SyncTitle = ((ListItem)_groupList.SelectedItem).Key;
                    int gid = 0;

                    Worker worker = new Worker();
                    ResponseGroup result = worker.getGroups(false);

                    _ts.Text = "Grup bilgisi aranıyor";
                    Application.DoEvents();

                    // Response code 0 means the group list was read; any other code shows its
                    // error and nothing is exported.
                    if (result.Response.code == 0)
                    {
                        foreach (Group group in result.Groups)
                        {
                            if (group.name == SyncTitle)
                            {
                                gid = group.groupId;
                                break;
                            }
                        }

                        // A missing group is created with the folder key as both name and
                        // description, then its id is read from the groups returned by addGroups.
                        if (gid == 0)
                        {
                            _ts.Text = "Grup bilgisi bulunamadı, yeni grup oluşturuluyor.";
                            Application.DoEvents();
                            Group newGroup = new Group();
                            newGroup.name = SyncTitle;
                            newGroup.description = SyncTitle;
                            GroupHelper grouphelper = new GroupHelper();
                            grouphelper.Groups = new List<Group>();
                            grouphelper.Groups.Add(newGroup);
                            result = worker.addGroups(grouphelper);

                            foreach (Group group in result.Groups)
                            {
                                if (group.name == SyncTitle)
                                {
                                    gid = group.groupId;
                                    break;
                                }
                            }
                        }

                        _ts.Text = "Kayıtlar Obveto Web Kayıtlarına aktarılıyor.";
                        Application.DoEvents();
                        // The contacts go up under the found or new group id; a nonzero response
                        // code shows the mapped error instead of the success message.
                        ContactSync contactSync = new ContactSync();
                        contactSync.GroupId = gid;
                        contactSync.Contacts = sendlist;
                        Response resp = worker.saveContact(contactSync);
                        if (resp.code == 0)
                        {
                            _ts.Text = "Kayıtlarınız Obveto Web Kayıtlarınıza aktarıldı.";
                            Application.DoEvents();
                            MessageBox.Show("Kayıtlarınız Obveto Web Kayıtlarınıza aktarıldı.");
                        }
                        else
                        {
                            MessageBox.Show(languageCnt.getError(resp));
                        }
                    }
                    else
                    {
                        MessageBox.Show(languageCnt.getError(result.Response));
                    }
                }
                else
                {
                    MessageBox.Show(languageCnt.getValue("Aktarım yapılacak grup seçilmemiş."));
                }
            }
            else
            {
                MessageBox.Show(languageCnt.getValue("Obveto Kayıtlarına aktarılacak kayıt listesinde hiç bir kayıt bulunamadı."));
            }


        }

       
    }
}
