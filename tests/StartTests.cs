/*
 * Tests of what the add-in shows when Outlook starts, with nobody logged in because each test
 * calls TestHost.Start. They cover the ribbon menus, the SMS page added to a contact form, and the
 * login check that runs before any ribbon job.
 */
using System.Linq;
using System.Windows.Forms;
using Code;
using Microsoft.Office.Interop.Outlook;
using Outlook2010;
using Xunit;

public class StartTests
{
    [Fact]
    public void OutlookStartsTheAddInAndShowsTheRibbonAsItLoads()
    {
        OutlookHost.OutlookWindow window = TestHost.Start();

        Assert.Equal(new[] { "Outlook", "Adres Defteri", "Mesajlaşma", "Raporlar", "Ayarlar" }, window.Ribbon.Items.Cast<ToolStripItem>().Select(i => i.Text));
        ToolStripMenuItem book = (ToolStripMenuItem)window.Ribbon.Items[1];
        Assert.Equal(new[] { "Grup İşlemleri", "Kayıtlar", "Outlook Kayıtları" }, book.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        // The Outlook records item starts disabled, while Kayıtlar is enabled.
        Assert.False(book.DropDownItems[2].Enabled);
        Assert.True(book.DropDownItems[1].Enabled);
        Assert.Equal("Obveto.net - OutlookSMS", Globals.Ribbons.Ribbon1.tab1.Label);
        Assert.NotNull(Globals.ThisAddIn.Application);
    }

    [Fact]
    public void TheContactPageListsTheMobileNumbersAndAsksForALoginFirst()
    {
        OutlookHost.OutlookWindow window = TestHost.Start();
        ContactItem item = TestHost.AddContact(TestHost.Contacts, "Ayşe", "Kaya", "0532 111 22 33");
        item.BusinessTelephoneNumber = "+90 212 555 00 00";
        item.HomeTelephoneNumber = "0 (544) 222 33 44";
        Form contact = window.OpenContact(item);

        contact.Show();
        // DoEvents lets the form's Load run while Run answers the login error box that the page
        // shows.
        var messages = TestHost.Run(System.Windows.Forms.Application.DoEvents);

        Assert.Equal("Obveto SMS Gönder", contact.Controls[0].Controls.OfType<TabPage>().Last().Text);
        // Spaces, brackets and the leading 0 or +90 are stripped, so 0532 111 22 33 becomes
        // 5321112233 and 0 (544) 222 33 44 becomes 5442223344. The business number 212 555 00 00
        // is not listed.
        Assert.Equal(new object[] { "5321112233", "5442223344" }, TestHost.Find<ComboBox>(contact, "_gsmnumbers").Items.Cast<object>());
        Assert.Equal(new[] { new Language(null).getError(98, "") }, messages);
        contact.Close();
    }

    [Fact]
    public void ARibbonJobBeforeALoginShowsTheLoginErrorAndOpensNothing()
    {
        OutlookHost.OutlookWindow window = TestHost.Start();
        bool opened = false;

        var messages = TestHost.Ribbon(window, "Adres Defteri", "Grup İşlemleri", f => opened = true);

        Assert.Equal(new[] { new Language(null).getError(98, "") }, messages);
        // The login check stops the job before any form opens.
        Assert.False(opened);
        // A failed login keeps no token, so the next click asks the service again.
        Assert.Null(Globals.Token);
    }
}
