/*
 * Browses the contacts of one group, or of all groups, and edits the selected contact. Load fills
 * the shown-group list and the target-group list. Selecting a group runs loadContacts, which
 * stores the reply in contactList, fills the grid and calls the selection handler. That handler
 * loads one contact's detail into selected and the four text boxes. Save, add-to-group and
 * drop-from-group act on selected and reload the list when they succeed. Import hands contactList
 * to the Outlook contacts code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Code;
using Code.api;

namespace wins
{
    /// <summary>
    /// The web contacts of a group or of all groups: one contact's detail edited and saved, added
    /// to a group or dropped from the shown one, and the listed contacts imported into Outlook.
    /// </summary>
    public partial class contacts : Form
    {
        /// <summary>
        /// Takes this form, and turns error responses and fixed texts into the messages shown here.
        /// </summary>
        private Code.Language languageCnt;
        private Worker worker = new Worker();
        /// <summary>
        /// The contacts listed for the chosen group, as the import sends them.
        /// </summary>
        private List<ContactInfo> contactList = new List<ContactInfo>();
        /// <summary>
        /// The detail of the selected row; null while no row is selected.
        /// </summary>
        private ContactInfo selected;

        public contacts()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);
            Code.style.changer.button(button2);
            Code.style.changer.button(button3);
            Code.style.changer.button(button4);
            Code.style.changer.dataGridView(dataGridView1);

            Code.style.changer.labelchanger(this);
        }

        /// <summary>
        /// Fills both group lists, "all" (-1) first in the shown one; selecting it lists the
        /// contacts.
        /// </summary>
        private void contacts_Load(object sender, EventArgs e)
        {
            ResponseGroup result = worker.getGroups(false);
            // On error it returns before any item is added, so both combo boxes stay empty.
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // "-1" marks the all-contacts entry; button3 refuses to drop a contact while it is
            // shown.
            _groupList.Items.Add(new ListItem(languageCnt.getValue("Tüm Kayıtlar"), "-1"));
            foreach (Group g in result.Groups)
            {
                _groupList.Items.Add(new ListItem(g.name, g.groupId.ToString()));
                // The target list gets only real groups, so a contact can never be added to "-1".
                _targetGroup.Items.Add(new ListItem(g.name, g.groupId.ToString()));
            }
            // Setting the index fires SelectedIndexChanged, which loads the contacts of the
            // all-contacts entry.
            _groupList.SelectedIndex = 0;
        }

        private void _groupList_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadContacts();
        }

        void loadContacts()
        {
            ListItem group = (ListItem)_groupList.SelectedItem;
            // The group id is parsed from the item's string value; the all-contacts entry sends
            // -1.
            ResponseContact result = worker.getContact(Convert.ToInt32(group.Value), new Dictionary<string, string>(), 0, 1000);
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // contactList is replaced only after a successful reply, so import always sends the
            // last list that loaded.
            contactList = result.Contacts;
            dataGridView1.Rows.Clear();
            foreach (ContactInfo c in contactList)
            {
                dataGridView1.Rows.Add(c.contactId, c.gsmno, c.firstname, c.lastname, c.email);
            }
            // Shows the count in the status strip; for 25 contacts {0} becomes 25 in the
            // translated text.
            _ts.Text = string.Format(languageCnt.getValue("{0} kayıt listelendi"), contactList.Count);
            // The first row is selected while its cells are still empty, so its detail is read now.
            dataGridView1_SelectionChanged(dataGridView1, EventArgs.Empty);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // With no usable row, selected is cleared, so save and both group buttons show their
            // prompts instead of acting.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["_contactId"].Value == null)
            {
                selected = null;
                _firstnameBox.Text = _lastnameBox.Text = _gsmnoBox.Text = _emailBox.Text = "";
                return;
            }
            // The contact id comes from the hidden _contactId column, and the detail is fetched
            // again from the server.
            ResponseContact result = worker.getContactDetail(Convert.ToInt32(dataGridView1.CurrentRow.Cells["_contactId"].Value));
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // Only the first contact of the reply is used, and it becomes the object that save
            // edits.
            selected = result.Contacts[0];
            _firstnameBox.Text = selected.firstname;
            _lastnameBox.Text = selected.lastname;
            _gsmnoBox.Text = selected.gsmno;
            _emailBox.Text = selected.email;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (selected == null)
            {
                MessageBox.Show(languageCnt.getValue("Önce bir kayıt seçiniz."));
                return;
            }
            // The box texts are written into selected itself before sending; no check is made on
            // the typed number here.
            selected.firstname = _firstnameBox.Text;
            selected.lastname = _lastnameBox.Text;
            selected.gsmno = _gsmnoBox.Text;
            selected.email = _emailBox.Text;
            ContactSave contact = new ContactSave();
            contact.Contacts = new List<ContactInfo>();
            contact.Contacts.Add(selected);
            // The contact is sent as a list of one.
            ResponseContact result = worker.saveContact(contact);
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // Reloading rebuilds the grid and reads the current row's detail again.
            loadContacts();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (selected == null || _targetGroup.SelectedItem == null)
            {
                MessageBox.Show(languageCnt.getValue("Önce bir kayıt ve bir grup seçiniz."));
                return;
            }
            // AddContactToGroup reports success as a bool, so a failure gets a fixed message
            // rather than a server error text.
            if (!worker.AddContactToGroup(Convert.ToInt32(((ListItem)_targetGroup.SelectedItem).Value), selected.contactId))
            {
                MessageBox.Show(languageCnt.getValue("Kayıt gruba eklenemedi."));
                return;
            }
            loadContacts();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            ListItem group = (ListItem)_groupList.SelectedItem;
            // The all-contacts entry ("-1") is not a group, so nothing can be dropped from it.
            if (selected == null || group.Value == "-1")
            {
                MessageBox.Show(languageCnt.getValue("Önce bir grup ve bir kayıt seçiniz."));
                return;
            }
            if (!worker.DropContactFromGroup(Convert.ToInt32(group.Value), selected.contactId))
            {
                MessageBox.Show(languageCnt.getValue("Kayıt gruptan çıkarılamadı."));
                return;
            }
            loadContacts();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Sends the listed contacts, not only the selected one, along with the strip's
            // progress bar and status label.
            new Code.outlook.Contacts().addObvetoContacts(contactList, _tp, _ts);
        }
    }
}
