/*
 * An Outlook form region that sends one SMS from a contact item. When the region shows, it creates
 * the language helper, queues LoadUserInfo to log in again and fill credit, senders and send date,
 * and fills the number list from the contact's phone fields. The send button logs in again, checks
 * credit, asks for confirmation, builds packets with SMSList and sends each one through SMSHelper
 * with retries. Both paths replace Globals.SMSUser with a fresh login result built from the stored
 * username, vendor code and password.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Outlook2010
{
    [ToolboxItemAttribute(false)]
    partial class sendSMSRegion : Microsoft.Office.Tools.Outlook.FormRegionBase
    {
        /// <summary>
        /// Created in FormRegionShowing; LoadUserInfo and button1_Click both read it, so neither
        /// may run before the region has shown.
        /// </summary>
        private Code.Language languageCnt;
        
        /// <summary>
        /// Logs in again with the stored credentials to refresh credit and sender names.
        /// </summary>
        private void LoadUserInfo()
        {
            Globals.SMSUser = Code.SMSHelper.login(Globals.SMSUser.username, Globals.SMSUser.vendorcode, Globals.SMSUser.password);
            if (Globals.SMSUser.isLogin)
            {
                _credit.Text = string.Format(languageCnt.NumericFormat, Globals.SMSUser.credit);
                // Clearing first keeps repeated loads from duplicating sender names; the first
                // sender is then preselected so sending has an originator.
                _originator.Items.Clear();
                foreach (string s in Globals.SMSUser.originators)
                {
                    _originator.Items.Add(s);
                }
                if (_originator.Items.Count > 0)
                {
                    _originator.SelectedIndex = 0;
                }
                _senddate.Value = DateTime.Now;
            }
            else
            {
                MessageBox.Show(languageCnt.getError(98, ""));
            }
        }

        private void sendSMSRegion_FormRegionShowing(object sender, EventArgs e)
        {
            languageCnt = new Code.Language(null);
            // BeginInvoke runs LoadUserInfo after this handler returns, so the numbers below are
            // filled before the login call blocks the UI, and languageCnt is already set by then.
            this.BeginInvoke(new MethodInvoker(LoadUserInfo));
            // The cast yields null for items that are not contacts, leaving the number list empty
            // so the send button stops at its first check.
            ContactItem ci = this.OutlookItem as ContactItem;
            if (ci != null)
            {
                if (!string.IsNullOrEmpty(ci.MobileTelephoneNumber))
                {
                    // Each phone field is normalised with parseGSM and kept only if the result
                    // starts with 5; the same number found in two fields is added twice.
                    string gsmno = Code.PortalSecurity.parseGSM(ci.MobileTelephoneNumber, 10);
                    if (gsmno.StartsWith("5"))
                    {
                        _gsmnumbers.Items.Add(gsmno);
                    }
                }

                if (!string.IsNullOrEmpty(ci.BusinessTelephoneNumber))
                {
                    string gsmno = Code.PortalSecurity.parseGSM(ci.BusinessTelephoneNumber, 10);
                    if (gsmno.StartsWith("5"))
                    {
                        _gsmnumbers.Items.Add(gsmno);
                    }
                }

                if (!string.IsNullOrEmpty(ci.HomeTelephoneNumber))
                {
                    string gsmno = Code.PortalSecurity.parseGSM(ci.HomeTelephoneNumber, 10);
                    if (gsmno.StartsWith("5"))
                    {
                        _gsmnumbers.Items.Add(gsmno);
                    }
                }

                if(_gsmnumbers.Items.Count > 0)
                {
                    _gsmnumbers.SelectedIndex = 0;
                }
            }
        }

        private void sendSMSRegion_FormRegionClosed(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (_gsmnumbers.SelectedItem == null)
            {
                MessageBox.Show(languageCnt.getValue("Gönderilecek kişi seçilmedi."));
                return;
            }
            // Logging in again gives the current credit; a failed login returns without any
            // message.
            Globals.SMSUser = Code.SMSHelper.login(Globals.SMSUser.username, Globals.SMSUser.vendorcode, Globals.SMSUser.password);
            if (Globals.SMSUser.isLogin)
            {
                // Sending stops with error 97 when the credit is below exSMSBox1.MessageSize.
                if (Globals.SMSUser.credit < exSMSBox1.MessageSize)
                {
                    MessageBox.Show(languageCnt.getError(97, ""));
                    return;
                }
            }
            else
            {
                return;
            }
            string message = languageCnt.getKeyword("SMS Gönderim işlemine başlanacaktır, işleme devam etmek istediğinize emin misiniz ?");
            if (MessageBox.Show(message, languageCnt.getKeyword("SMS Gönderim Onayı"), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                Code.sms.SMSList smslist = new Code.sms.SMSList();
                smslist.add(Convert.ToString(_gsmnumbers.SelectedItem), exSMSBox1.Value);
                // sendType 0 makes save ignore the 1000 and 0 passed here, so the single message
                // goes out in one packet at the chosen send date.
                System.Collections.Generic.List<string> gonderilecekPaketler = smslist.save(_senddate.Value, Convert.ToString(_originator.SelectedItem), 0, 1000, 0);
                bool sent = true;
                foreach (string packet in gonderilecekPaketler)
                {
                    int cnt = 0;
                    // Each packet is tried up to five times (cnt 0 to 4); one that still fails
                    // turns the completion message into a failure message.
                    while (!Code.SMSHelper.sendSMS(packet))
                    {
                        // A packet that keeps failing clears sent, but the loop still goes on to
                        // try the remaining packets.
                        if (cnt > 3)
                        {
                            sent = false;
                            break;
                        }
                        cnt++;
                    }
                }
                MessageBox.Show(languageCnt.getKeyword(sent ? "SMS gönderim işlemi tamamlandı." : "SMS gönderim işlemi başarısız oldu."));
            }
        }
    }
}
