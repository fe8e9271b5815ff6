/*
 * Lets the user pick an Outlook contact source, list its entries as checked items, and send one
 * message to the checked ones. On load the form fills the source list and logs in again, which
 * supplies the originator choices and the credit shown. Sending logs in again and checks the
 * credit against what the built SMS list needs. It then turns the list into packets, posts each
 * packet with retries, and logs in once more to show the remaining credit. Each login replaces
 * Globals.SMSUser, whose credentials are reused by the next login.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Code;
using Code.business;
using Outlook2010;

namespace wins
{
    /// <summary>
    /// Sends one message to the contacts checked from an Outlook contact list, at once or in
    /// timed packets.
    /// </summary>
    public partial class sendsms : Form
    {
        private Code.Language languageCnt;

        public sendsms()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);
            Code.style.changer.button(button3);

            Code.style.changer.labelchanger(this);
        }

        /// <summary>
        /// The lists are the default and the suggested contacts, then every contact folder.
        /// </summary>
        private void sendsms_Load(object sender, EventArgs e)
        {
            _source.Items.Add(languageCnt.getValue("Varsayılan Kişiler"));
            _source.Items.Add(languageCnt.getValue("Önerilen Kişiler"));
            foreach (ListItem folder in new Code.outlook.Folder().getContactFolders())
            {
                _source.Items.Add(folder);
            }
            // button1_Click relies on indexes 0 and 1 being the two fixed entries added first,
            // with folders starting at index 2.
            _source.SelectedIndex = 0;
            // Logs in again so a remembered account shows its current credit and originators.
            Globals.SMSUser = SMSHelper.login(Globals.SMSUser.username, Globals.SMSUser.vendorcode, Globals.SMSUser.password);
            foreach (string s in Globals.SMSUser.originators)
            {
                _originator.Items.Add(s);
            }
            // If the account has no originators, nothing is selected, and the send later passes
            // Convert.ToString(null), which is an empty string.
            if (_originator.Items.Count > 0)
            {
                _originator.SelectedIndex = 0;
            }
            _credit.Text = string.Format(languageCnt.NumericFormat, Globals.SMSUser.credit);
            _senddate.Value = DateTime.Now;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Code.outlook.Contacts contacts = new Code.outlook.Contacts();
            List<ListItem> list;
            if (_source.SelectedIndex == 0)
            {
                // The progress bar, status label and form are passed so the contact reader can
                // show progress while it works.
                list = contacts.ListForSelect(ContactType.DefaultContacts, _tp, _ts, this, languageCnt);
            }
            else if (_source.SelectedIndex == 1)
            {
                list = contacts.ListForSelect(ContactType.SuggestedContacts, _tp, _ts, this, languageCnt);
            }
            else
            {
                // Folder entries were added as ListItem objects, so this cast holds for any index
                // past 1, and their Value picks the folder to read.
                list = contacts.ListForSelect(((ListItem)_source.SelectedItem).Value, _tp, _ts, this, languageCnt);
            }
            _numbers.Items.Clear();
            foreach (ListItem item in list)
            {
                // Every listed entry starts checked, so sending without changes goes to the whole
                // list.
                _numbers.Items.Add(item, true);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (_numbers.CheckedItems.Count == 0)
            {
                MessageBox.Show(languageCnt.getValue("Gönderilecek kişi seçilmedi."));
                return;
            }
            if (String.IsNullOrEmpty(_message.Value.Trim()))
            {
                MessageBox.Show(languageCnt.getValue("Mesaj metni boş olamaz."));
                return;
            }
            // Logs in fresh so the credit check uses the current balance.
            Globals.SMSUser = SMSHelper.login(Globals.SMSUser.username, Globals.SMSUser.vendorcode, Globals.SMSUser.password);
            // A failed login stops the send with error 98 before any list is built.
            if (!Globals.SMSUser.isLogin)
            {
                MessageBox.Show(languageCnt.getError(98, ""));
                return;
            }
            Code.sms.SMSList smslist = new Code.sms.SMSList();
            foreach (ListItem item in _numbers.CheckedItems)
            {
                smslist.add(item.Value, _message.Value);
            }
            // If the credit is below the list's total need, the send stops with error 97 before
            // anything is saved or posted.
            if (Globals.SMSUser.credit < smslist.getTotalNeedCredit())
            {
                MessageBox.Show(languageCnt.getError(97, ""));
                return;
            }
            // With sendType 0 the packets are dated now. With 1 they use the picker's date, and
            // the packet size and the minutes between packets from the numeric boxes.
            int sendType = _sendTimed.Checked ? 1 : 0;
            List<string> packets = smslist.save(sendType == 0 ? DateTime.Now : _senddate.Value, Convert.ToString(_originator.SelectedItem), sendType, Convert.ToInt32(_smsPerPacket.Value), Convert.ToInt32(_packetPerMinute.Value));
            bool sent = true;
            foreach (string packet in packets)
            {
                int cnt = 0;
                // Each packet is tried up to five times, as the contact page does.
                while (!SMSHelper.sendSMS(packet))
                {
                    // cnt counts failures. Failures at cnt 0, 1, 2 and 3 each raise it by one. The
                    // fifth failure finds cnt 4, which is greater than 3, so it gives up.
                    if (cnt > 3)
                    {
                        // A packet that gives up marks the whole run as failed, but the loop still
                        // goes on to the remaining packets.
                        sent = false;
                        break;
                    }
                    cnt++;
                }
            }
            // The credit label is refreshed after sending, whether or not every packet went
            // through.
            Globals.SMSUser = SMSHelper.login(Globals.SMSUser.username, Globals.SMSUser.vendorcode, Globals.SMSUser.password);
            _credit.Text = string.Format(languageCnt.NumericFormat, Globals.SMSUser.credit);
            MessageBox.Show(languageCnt.getKeyword(sent ? "SMS gönderim işlemi tamamlandı." : "SMS gönderim işlemi başarısız oldu."));
        }
    }
}
