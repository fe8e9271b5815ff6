/*
 * Tests the add-in's address-book features in two ways. Some drive the add-in's forms through
 * TestHost. Others call Worker and Code.outlook.Contacts directly, and then check the results in
 * the SmsService server and in Outlook folders. The tests that reach the service first log in or
 * fetch a token into Globals.Token. Several expected values follow from how the server numbers new
 * records: a new group gets the current group count plus one, and a new contact gets the current
 * contact count plus one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Code;
using Code.api;
using Code.business;
using Microsoft.Office.Interop.Outlook;
using Outlook2010;
using Xunit;
using Form = System.Windows.Forms.Form;

/// <summary>Jobs 4, 5 and 6: web groups, web contacts and Outlook folders sent to the web.</summary>
public class AddressBookTests
{
    /// <summary>
    /// Each test instance starts its own Outlook window, so every test builds the folders and
    /// contacts it needs.
    /// </summary>
    readonly OutlookHost.OutlookWindow window = TestHost.Start();

    /// <summary>
    /// Reads one column of a grid as text, with Convert.ToString, so a null cell becomes "" rather
    /// than failing the comparison.
    /// </summary>
    static List<string> Column(Form form, string grid, string column)
    {
        return TestHost.Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => System.Convert.ToString(r.Cells[column].Value)).ToList();
    }

    [Fact]
    public void GroupsAreListedWithCountsAndAddedByName()
    {
        TestHost.Login();
        List<string> refused = null;
        List<string> names = null, counts = null;

        TestHost.Ribbon(window, "Adres Defteri", "Grup İşlemleri", form =>
        {
            // The first press has an empty name, so its only string should be the refusal; the
            // second press carries the name Bayiler.
            refused = TestHost.Press(form, "button1");
            TestHost.Find<TextBox>(form, "_groupName").Text = "Bayiler";
            TestHost.Press(form, "button1");
            names = Column(form, "dataGridView1", "_name");
            counts = Column(form, "dataGridView1", "_count");
        });

        Assert.Equal(new[] { "Grup adı boş olamaz." }, refused);
        Assert.Equal(new[] { "Bayiler" }, names);
        // The count is "0" because no contact has been added to the new group yet.
        Assert.Equal(new[] { "0" }, counts);
    }

    [Fact]
    public void AnOutlookFolderIsSentToTheWebGroupOfItsName()
    {
        TestHost.Login();
        MAPIFolder dealers = TestHost.Contacts.Folders.Add("Bayiler", OlDefaultFolders.olFolderContacts);
        TestHost.AddContact(dealers, "Ali", "Yılmaz", "0532 111 22 33");
        TestHost.AddContact(dealers, "Can", "Demir", "0544 111 22 33");
        TestHost.AddContact(dealers, "Ece", "Kara", "0555 111 22 33");
        // Ofis has only a landline number, and the distribution list in the next line is not a
        // contact at all, so neither should reach the grid or the web group.
        TestHost.AddContact(dealers, "Ofis", "", "0212 555 00 00");
        dealers.Items.Insert(0, new DistListItem { DLName = "Ekip" });
        TestHost.AddContact(TestHost.Contacts, "Deniz", "Ak", "0533 111 22 33");
        TestHost.AddContact(TestHost.Contacts, "Efe", "Su", "0533 222 33 44");
        List<string> messages = null;

        TestHost.Run(() => window.Ribbon.Items.OfType<ToolStripMenuItem>().First().DropDownItems[0].PerformClick(), form =>
        {
            ComboBox folders = TestHost.Find<ComboBox>(form, "_groupList");
            int index = folders.Items.Cast<ListItem>().ToList().FindIndex(f => f.Key == "Bayiler");
            folders.SelectedIndex = index;
            // Bayiler is chosen again while Kişiler is still being listed.
            folders.BeginInvoke(new MethodInvoker(() => folders.SelectedIndex = index));
            folders.SelectedIndex = 0;
            // The default folder holds two mobile contacts (Deniz and Efe), while Bayiler holds
            // three. Three rows therefore means the queued reselection of Bayiler wins over the
            // listing it interrupted.
            Assert.Equal(3, TestHost.Find<DataGridView>(form, "dataGridView1").Rows.Count);
            messages = TestHost.Press(form, "button1");
        });

        Assert.Equal(new[] { "Kayıtlarınız Obveto Web Kayıtlarınıza aktarıldı." }, messages);
        Group group = new Worker().getGroups(true).Groups.Single();
        Assert.Equal("Bayiler", group.name);
        // The server counts a group's members from its groupId/contactId keys, so 3 means each
        // mobile contact was linked to the group once, even though Bayiler was picked twice.
        Assert.Equal(3, group.count);
    }

    [Fact]
    public void WebContactsAreEditedMovedAndImportedIntoOutlookOnce()
    {
        TestHost.Login();
        // The server refuses group and contact calls whose token it did not issue, so the direct
        // Worker calls below need this token first.
        Globals.Token = new Worker().getToken("demo", "1001", "demo123").token;
        Worker worker = new Worker();
        // On a fresh server these three groups get ids 1, 2 and 3 in this order, and the first two
        // contacts saved below join group 1.
        List<Group> groups = worker.addGroups(new GroupHelper { Groups = new List<Group> { new Group { name = "Bayiler" }, new Group { name = "Müşteriler" }, new Group { name = "Boş Grup" } } }).Groups;
        worker.saveContact(new ContactSync
        {
            GroupId = groups[0].groupId,
            Contacts = new List<ContactInfo> { new ContactInfo { firstname = "Ali", lastname = "Yılmaz", gsmno = "5321112233" }, new ContactInfo { firstname = "Can", lastname = "Demir", gsmno = "5441112233" } }
        });
        worker.saveContact(new ContactSync { Contacts = new List<ContactInfo> { new ContactInfo { firstname = "Ece", gsmno = "5551112233" } } });
        List<string> all = null, lastnames = null, afterDrop = null, refused = new List<string>();
        int customers = 0;
        string emptyDetail = null;

        TestHost.Ribbon(window, "Adres Defteri", "Kayıtlar", form =>
        {
            all = Column(form, "dataGridView1", "_firstname");
            ComboBox groupList = TestHost.Find<ComboBox>(form, "_groupList");
            groupList.SelectedIndex = 1;
            DataGridView grid = TestHost.Find<DataGridView>(form, "dataGridView1");
            // Choosing row 0 of group 1 (Ali) is expected to fill the detail boxes, which the next
            // assertion checks before the last name is changed.
            grid.CurrentCell = grid.Rows[0].Cells["_gsmno"];
            Assert.Equal("Yılmaz", TestHost.Find<TextBox>(form, "_lastnameBox").Text);
            TestHost.Find<TextBox>(form, "_lastnameBox").Text = "Öztürk";
            TestHost.Press(form, "button1");
            lastnames = Column(form, "dataGridView1", "_lastname");

            grid.CurrentCell = grid.Rows[0].Cells["_gsmno"];
            TestHost.Find<ComboBox>(form, "_targetGroup").SelectedIndex = 1;
            TestHost.Press(form, "button2");
            // Asks the server directly how many contacts Müşteriler holds after button2, instead
            // of reading the form.
            customers = worker.getContact(groups[1].groupId, new Dictionary<string, string>(), 0, 10).Contacts.Count;
            TestHost.Press(form, "button3");
            afterDrop = Column(form, "dataGridView1", "_firstname");

            // Index 3 should be the empty group, so there is no record to show or act on. The
            // three buttons must each refuse, and Hayalet must never be saved.
            groupList.SelectedIndex = 3;
            emptyDetail = TestHost.Find<TextBox>(form, "_firstnameBox").Text;
            TestHost.Find<TextBox>(form, "_firstnameBox").Text = "Hayalet";
            foreach (string button in new[] { "button1", "button2", "button3" })
                refused.AddRange(TestHost.Press(form, button));

            groupList.SelectedIndex = 0;
            TestHost.Press(form, "button4");
            // Pressing the import button twice must still leave exactly three contacts in the
            // Obveto folder, which is the "once" in the test name.
            TestHost.Press(form, "button4");
        });

        Assert.Equal(new[] { "Ali", "Can", "Ece" }, all);
        Assert.Equal(new[] { "Öztürk", "Demir" }, lastnames);
        Assert.Equal(1, customers);
        Assert.Equal(new[] { "Can" }, afterDrop);
        Assert.Equal("", emptyDetail);
        Assert.Equal(new[] { "Önce bir kayıt seçiniz.", "Önce bir kayıt ve bir grup seçiniz.", "Önce bir grup ve bir kayıt seçiniz." }, refused);
        Assert.DoesNotContain("Hayalet", worker.getContact(-1, new Dictionary<string, string>(), 0, 10).Contacts.Select(c => c.firstname));
        MAPIFolder obveto = TestHost.Contacts.Folders.Single(f => f.Name == "Obveto");
        // Ece was saved with no last name, which gives the double space in her expected line.
        Assert.Equal(new[] { "Ali Öztürk 5321112233", "Can Demir 5441112233", "Ece  5551112233" }, obveto.Items.OfType<ContactItem>().Select(c => c.FirstName + " " + c.LastName + " " + c.MobileTelephoneNumber));
    }

    [Fact]
    public void FoldersMergeByEmailOrNameButNotByMissingEmails()
    {
        MAPIFolder second = TestHost.Contacts.Folders.Add("İkinci", OlDefaultFolders.olFolderContacts);
        // Ali (in the default folder) and Alican (in İkinci) share an email address, so they
        // should merge, and Alican's entry takes Ali's company and number.
        ContactItem first = TestHost.AddContact(TestHost.Contacts, "Ali", "Yılmaz", "5321112233", "ali@example.com");
        first.CompanyName = "ACME";
        first.JobTitle = "Müdür";
        TestHost.AddContact(TestHost.Contacts, "Can", "Demir", "5441112233").CompanyName = "Demir Ltd";
        TestHost.AddContact(second, "Alican", "Y", null, "ali@example.com");
        // Can Demir has no email address but the same name as the default-folder Can, so this
        // entry should still merge, taking Demir Ltd and 5441112233.
        TestHost.AddContact(second, "Can", "Demir", null);
        TestHost.AddContact(second, "Ece", "Kara", null);
        TestHost.AddContact(TestHost.Contacts, null, null, "5551112233").CompanyName = "Acar Nakliyat";
        // Both nameless contacts lack an email address, so Bora Gıda must not merge with Acar
        // Nakliyat. Its company stays Bora Gıda and its number stays "".
        TestHost.AddContact(second, null, null, null).CompanyName = "Bora Gıda";

        List<ContactInfo> merged = new Code.outlook.Contacts().getSyncList(new ToolStripProgressBar(), new ToolStripStatusLabel(), new Code.outlook.Folder().getContactFolders()).Values.Last();

        Assert.Equal(new[] { "ACME", "Demir Ltd", null, "Bora Gıda" }, merged.Select(c => c.company));
        // The four expected entries follow the four contacts added to İkinci, in order: Alican,
        // Can, Ece and the unnamed one.
        Assert.Equal(new[] { "5321112233", "5441112233", "", "" }, merged.Select(c => c.gsmno));
    }

    [Fact]
    public void ListsTakeAMobilePrimaryNumberElseTheMobileAndKeepTheFirstHolder()
    {
        ContactItem primary = TestHost.AddContact(TestHost.Contacts, "Ali", "Yılmaz", "0532 000 00 00");
        // Ali's primary number is a mobile number, so it should be chosen over his other mobile
        // entry.
        primary.PrimaryTelephoneNumber = "0544 111 22 33";
        ContactItem landline = TestHost.AddContact(TestHost.Contacts, "Can", "Demir", "0555 111 22 33");
        // Can's primary number is a landline, so his mobile number 0555 111 22 33 should be used
        // instead.
        landline.PrimaryTelephoneNumber = "0212 555 00 00";
        // Ece holds the same number as Can in +90 form. Only the first holder is kept, so she is
        // expected to drop out of both lists.
        TestHost.AddContact(TestHost.Contacts, "Ece", "Kara", "+90 555 111 22 33");
        TestHost.AddContact(TestHost.Contacts, "Ofis", "", "0212 555 00 00");
        TestHost.Contacts.Items.Insert(0, new DistListItem { DLName = "Aile" });

        List<ListItem> items = new Code.outlook.Contacts().ListForSelect(ContactType.DefaultContacts, new ToolStripProgressBar(), new ToolStripStatusLabel(), null, new Language(null));
        List<ContactInfo> listed = new Code.outlook.Contacts().List(ContactType.DefaultContacts, null, null, null, false);

        // Ofis has only a landline and Aile is a distribution list, so the two remaining values
        // are Ali's primary number and Can's mobile number, both with the 90 prefix.
        Assert.Equal(new[] { "905441112233", "905551112233" }, items.Select(i => i.Value));
        Assert.Equal("5441112233 - Ali Yılmaz", items[0].Key);
        Assert.Equal(new[] { "Ali", "Can" }, listed.Select(c => c.firstname));
    }

    [Fact]
    public void ListWithCheckExistsReportsWhichNumbersTheServiceHolds()
    {
        TestHost.AddContact(TestHost.Contacts, "Ofis", "", "0212 555 00 00");
        // With only a landline contact in the folder there is nothing to check against the
        // service, and the result should be empty.
        Assert.Empty(new Code.outlook.Contacts().List(ContactType.DefaultContacts, null, null, null, true));
        TestHost.AddContact(TestHost.Contacts, "Ali", "Yılmaz", "0532 111 22 33");
        TestHost.AddContact(TestHost.Contacts, "Can", "Demir", "0544 111 22 33");
        Globals.Token = new Worker().getToken("demo", "1001", "demo123").token;
        new Worker().saveContact(new ContactSync { Contacts = new List<ContactInfo> { new ContactInfo { firstname = "Ali", gsmno = "5321112233" } } });

        List<ContactInfo> listed = new Code.outlook.Contacts().List(ContactType.DefaultContacts, null, null, null, true);

        Assert.Equal(new[] { true, false }, listed.Select(c => c.isExists));
        // On a fresh server Ali becomes contact 1. For a number it does not hold, the server's
        // checkgsm reply gives contactId 0 and exists 0, which here appears as 0 and false for
        // Can.
        Assert.Equal(new[] { 1, 0 }, listed.Select(c => c.contactId));
    }
}

