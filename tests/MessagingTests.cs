/*
 * Drives the add-in's messaging forms against the SmsService server and checks what it recorded.
 * This covers sending to contacts and folders, refused sends, the black list, packet reports and
 * the contact page's send box. The constructor logs in before each test, and TestHost.Service
 * exposes the server's accounts and packets for direct checks and changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Code;
using Code.sms;
using Microsoft.Office.Interop.Outlook;
using Outlook2010;
using Outlook2010.code.controls;
using Xunit;
using Form = System.Windows.Forms.Form;

/// <summary>Jobs 7, 8, 9 and 12: SMS to Outlook contacts, the black list, the reports and the contact page.</summary>
public class MessagingTests
{
    readonly OutlookHost.OutlookWindow window = TestHost.Start();

    public MessagingTests()
    {
        TestHost.Login();
    }

    /// <summary>
    /// Picks a recipient source, presses button1 to fill the recipients, writes the message and
    /// then presses button3 to send. It returns the strings that the send press gives back.
    /// </summary>
    static List<string> Send(Form form, int source, string message)
    {
        ComboBox sources = TestHost.Find<ComboBox>(form, "_source");
        sources.SelectedIndex = source;
        TestHost.Press(form, "button1");
        TestHost.Find<ExSMSBox>(form, "_message").Value = message;
        return TestHost.Press(form, "button3");
    }

    [Fact]
    public void AMessageToCheckedContactsIsSentAsWritten()
    {
        TestHost.AddContact(TestHost.Contacts, "Ali", "Yılmaz", "0532 111 22 33");
        TestHost.AddContact(TestHost.Contacts, "Can", "Demir", "0544 111 22 33");
        TestHost.AddContact(TestHost.Contacts, "Ece", "Kara", "0555 111 22 33");
        List<string> messages = null;
        string credit = null;

        TestHost.Ribbon(window, "Mesajlaşma", "SMS İşlemleri", form =>
        {
            messages = Send(form, 0, "Fiyat < 100 & KDV");
            credit = TestHost.Find<Label>(form, "_credit").Text;
        });

        Assert.Equal(new[] { "SMS gönderim işlemi tamamlandı." }, messages);
        // Each of the three numbers costs one credit, since the text is shorter than 160
        // characters. The label is expected to show the balance after that charge.
        Assert.Equal("97", credit);
        SmsService.Packet packet = TestHost.Service.Packets.Single();
        Assert.Equal(new[] { "5321112233", "5441112233", "5551112233" }, packet.Messages.Select(m => m.Key));
        // The server gets the text with < and & intact, so escaping stays inside the XML and does
        // not change the message.
        Assert.Equal("Fiyat < 100 & KDV", packet.Messages[0].Value);
    }

    [Fact]
    public void TimedSendingFromAFolderMakesPacketsAMinuteApart()
    {
        MAPIFolder dealers = TestHost.Contacts.Folders.Add("Bayiler", OlDefaultFolders.olFolderContacts);
        for (int i = 0; i < 5; i++)
            TestHost.AddContact(dealers, "Bayi", i.ToString(), "053211122" + i + "0");
        // The distribution list inside the folder must not add a recipient, so only the five
        // contacts are counted below.
        dealers.Items.Insert(0, new DistListItem { DLName = "Bayi listesi" });
        DateTime at = DateTime.Now.AddDays(1);

        TestHost.Ribbon(window, "Mesajlaşma", "SMS İşlemleri", form =>
        {
            TestHost.Find<RadioButton>(form, "_sendTimed").Checked = true;
            TestHost.Find<NumericUpDown>(form, "_smsPerPacket").Value = 2;
            TestHost.Find<Code.controls.ExDateTimePicker>(form, "_senddate").Value = at;
            Send(form, 3, "Kampanya");
            TestHost.Find<RadioButton>(form, "_sendNow").Checked = true;
            Send(form, 3, "Kampanya");
        });

        // The timed send makes packets of 2, 2 and 1. The later send-now pass puts all five
        // numbers in one fourth packet.
        Assert.Equal(new[] { 2, 2, 1, 5 }, TestHost.Service.Packets.Select(p => p.Messages.Count));
        Assert.Equal(new[] { 0.0, 1.0, 2.0 }, TestHost.Service.Packets.Take(3).Select(p => (p.SendDate - TestHost.Service.Packets[0].SendDate).TotalMinutes));
        // The server reads SDate to the minute, so only the day, hour and minute of the chosen
        // time can be compared.
        Assert.Equal(at.ToString("ddMMyyyyHHmm"), TestHost.Service.Packets[0].SendDate.ToString("ddMMyyyyHHmm"));
        Assert.InRange(TestHost.Service.Packets[3].SendDate, DateTime.Now.AddMinutes(-2), DateTime.Now);
    }

    [Fact]
    public void SendingRefusesNoRecipientAnEmptyMessageAndTooLittleCredit()
    {
        TestHost.AddContact(TestHost.Contacts, "Ali", "Yılmaz", "0532 111 22 33");
        TestHost.AddContact(TestHost.Contacts, "Can", "Demir", "0544 111 22 33");
        // With one credit, two one-part messages cannot be paid for, so the third send should be
        // refused with the Language text for error 97.
        TestHost.Service.Accounts[0].credit = 1;
        List<string> none = null, empty = null, poor = null, refused = null;

        TestHost.Ribbon(window, "Mesajlaşma", "SMS İşlemleri", form =>
        {
            none = Send(form, 1, "Merhaba");
            empty = Send(form, 0, " ");
            poor = Send(form, 0, "Merhaba");
            TestHost.Service.Accounts[0].credit = 100;
            // Without FIRMA among its originators, the account is refused by the server's
            // originator check, and the form reports a failed send.
            TestHost.Service.Accounts[0].originators.Remove("FIRMA");
            refused = Send(form, 0, "Merhaba");
        });

        Assert.Equal(new[] { "Gönderilecek kişi seçilmedi." }, none);
        Assert.Equal(new[] { "Mesaj metni boş olamaz." }, empty);
        Assert.Equal(new[] { new Language(null).getError(97, "") }, poor);
        Assert.Equal(new[] { "SMS gönderim işlemi başarısız oldu." }, refused);
        // The server stores a packet only after every check passes, so none of the four refused
        // sends leaves a packet.
        Assert.Empty(TestHost.Service.Packets);
    }

    [Fact]
    public void ANumberIsAddedQueriedAndDroppedFromTheBlackList()
    {
        List<string> shown = new List<string>();
        object[] listed = null;

        TestHost.Ribbon(window, "Mesajlaşma", "Kara Liste Sorgulama", form =>
        {
            Label result = TestHost.Find<Label>(form, "_result");
            // The number is typed with a leading 0 and spaces. The list and the query results
            // expect the 10-digit form 5321112233.
            TestHost.Find<TextBox>(form, "_gsmno").Text = "0532 111 22 33";
            TestHost.Press(form, "button2");
            listed = TestHost.Find<ListBox>(form, "_list").Items.Cast<object>().ToArray();
            TestHost.Press(form, "button1");
            shown.Add(result.Text);
            TestHost.Press(form, "button3");
            TestHost.Press(form, "button1");
            shown.Add(result.Text);
        });

        Assert.Equal(new object[] { "5321112233" }, listed);
        Assert.Equal(new[] { "5321112233 kara listede.", "5321112233 kara listede değil." }, shown);
    }

    [Fact]
    public void TheReportListsPacketsAndOnePacketsNumbers()
    {
        foreach (string gsmno in new[] { "905321112233", "905441112233" })
        {
            SMSList list = new SMSList();
            list.add(gsmno, "Merhaba");
            // Dating the packets five minutes back makes the server report them as sent
            // ("Gönderildi"), since its status is 1 once the send date has passed.
            SMSHelper.sendSMS(list.save(DateTime.Now.AddMinutes(-5), "DUYURU", 0, 0, 0).Single());
        }
        string[] packet = null;
        string[] first = null, second = null;
        int rowsLeft = -1;

        TestHost.Ribbon(window, "Raporlar", "SMS Raporları", form =>
        {
            DataGridView packets = TestHost.Find<DataGridView>(form, "dataGridView1");
            Func<string[]> numbers = () => TestHost.Find<DataGridView>(form, "dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
            TestHost.Find<ComboBox>(form, "_originator").SelectedItem = "DUYURU";
            TestHost.Press(form, "button1");
            packet = packets.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
            first = numbers();
            // Moving the current cell to row 1 should replace the number grid with the second
            // packet's number.
            packets.CurrentCell = packets.Rows[1].Cells[1];
            second = numbers();
            TestHost.Find<ComboBox>(form, "_originator").SelectedItem = "FIRMA";
            TestHost.Press(form, "button1");
            // No packet was sent under FIRMA, so both grids should be empty after filtering on it.
            rowsLeft = packets.Rows.Count + numbers().Length;
        });

        // The second cell is left out of the comparison. The other cells are the packet id 1, the
        // originator, one message and the sent status.
        Assert.Equal(new[] { "1", "DUYURU", "1", "Gönderildi" }, packet.Where((v, i) => i != 1));
        Assert.Equal(new[] { "5321112233 Gönderildi" }, first);
        Assert.Equal(new[] { "5441112233 Gönderildi" }, second);
        Assert.Equal(0, rowsLeft);
    }

    [Fact]
    public void TheContactPageSendsToTheChosenNumber()
    {
        ContactItem item = TestHost.AddContact(TestHost.Contacts, "Ali", "Yılmaz", "0532 111 22 33");
        Form contact = window.OpenContact(item);
        contact.Show();
        TestHost.Run(System.Windows.Forms.Application.DoEvents);
        TestHost.Find<ExSMSBox>(contact, "exSMSBox1").Value = new string('a', 200);

        List<string> messages = TestHost.Press(contact, "button1");

        Assert.Equal("SMS gönderim işlemi tamamlandı.", messages.Last());
        Assert.Equal(new[] { "5321112233" }, TestHost.Service.Packets.Single().Messages.Select(m => m.Key));
        // A 200-character text takes two parts, and the server charges by parts unless Action is
        // 1. So 98 means two credits were taken for this one number.
        Assert.Equal(98, SMSHelper.login("demo", "1001", "demo123").credit);
        TestHost.Service.Accounts[0].originators.Clear();
        Assert.Equal("SMS gönderim işlemi başarısız oldu.", TestHost.Press(contact, "button1").Last());
        contact.Close();

        // A contact without a mobile number, for an account without originators.
        Form office = window.OpenContact(TestHost.AddContact(TestHost.Contacts, "Ofis", "", "0212 555 00 00"));
        office.Show();
        TestHost.Run(System.Windows.Forms.Application.DoEvents);
        // The send date picker is expected to default to today.
        Assert.Equal(DateTime.Today, TestHost.Find<Code.controls.ExDateTimePicker>(office, "_senddate").Value.Date);
        Assert.Equal(new[] { "Gönderilecek kişi seçilmedi." }, TestHost.Press(office, "button1"));
        // The office contact has no mobile number, so the refused press adds no packet to the one
        // already sent.
        Assert.Single(TestHost.Service.Packets);
        office.Close();
    }
}
