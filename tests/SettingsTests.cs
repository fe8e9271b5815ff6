using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Code;
using Outlook2010;
using Xunit;
using Form = System.Windows.Forms.Form;

/// <summary>Jobs 1, 2, 3, 10 and 11: login and SMC info remembered across starts, the application form and about.</summary>
public class SettingsTests
{
    readonly OutlookHost.OutlookWindow window = TestHost.Start();
    /// <summary>
    /// Only the restart tests use this path, so that every Restart opens the same mailbox.
    /// </summary>
    readonly string mailbox = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".xml");

    /// <summary>
    /// Fields come in name and value pairs, so an odd count would read past the end of the array.
    /// </summary>
    static void Fill(Form form, params string[] fields)
    {
        for (int i = 0; i < fields.Length; i += 2)
            TestHost.Find<TextBox>(form, fields[i]).Text = fields[i + 1];
    }

    /// <summary>
    /// Returns the message boxes shown by the login button, followed by the text of the credit
    /// label.
    /// </summary>
    List<string> LogIn(string password, bool remember)
    {
        List<string> messages = null;
        TestHost.Ribbon(window, "Ayarlar", "Kullanıcı Girişi", form =>
        {
            Fill(form, "_username", "demo", "_vendorcode", "1001", "_password", password);
            TestHost.Find<CheckBox>(form, "_remember").Checked = remember;
            messages = TestHost.Press(form, "button1");
            messages.Add(TestHost.Find<Label>(form, "_credit").Text);
        });
        return messages;
    }

    [Fact]
    public void ARememberedLoginIsRestoredAtTheNextStartAndForgottenWithoutRemember()
    {
        Globals.Token = "old";
        // A successful login shows no message box, so the credit label's "100" is the only entry.
        Assert.Equal(new[] { "100" }, LogIn("demo123", true));
        // Logging in drops the old token.
        Assert.Null(Globals.Token);

        // The user is cleared so that the username after the restart must come from the remembered
        // file.
        Globals.SMSUser = new SMSUserInfo();
        OutlookHost.OutlookWindow restarted = TestHost.Restart(mailbox);
        Assert.Equal("demo", Globals.SMSUser.username);
        Assert.True(Globals.RememberMe);
        bool opened = false;
        // The restored login lets a ribbon job open its form with no login error.
        Assert.Empty(TestHost.Ribbon(restarted, "Adres Defteri", "Grup İşlemleri", f => opened = true));
        Assert.True(opened);

        // Logging in again without remember deletes the stored login, so the next restart finds no
        // username.
        LogIn("demo123", false);
        Globals.SMSUser = new SMSUserInfo();
        TestHost.Restart(mailbox);
        Assert.Null(Globals.SMSUser.username);
    }

    [Fact]
    public void AWrongPasswordAndAnEmptyFieldAreRefused()
    {
        // A wrong password shows error 98 and leaves the credit label empty. An empty field is
        // refused before the service is asked.
        Assert.Equal(new[] { new Language(null).getError(98, ""), "" }, LogIn("wrong", true));
        Assert.Equal(new[] { "Lütfen tüm alanları doldurunuz.", "" }, LogIn("", true));
        Assert.False(Globals.SMSUser.isLogin);
        Assert.Null(FileHelper.getUserInfo());
    }

    void SaveSMC(string user, bool remember)
    {
        TestHost.Ribbon(window, "Ayarlar", "SMC Bilgileri", form =>
        {
            // The form opens pre-filled from Globals.SMCUser, or with an empty name when none is
            // set.
            Assert.Equal(Globals.SMCUser == null ? "" : Globals.SMCUser.username, TestHost.Find<TextBox>(form, "_username").Text);
            Fill(form, "_username", user, "_password", "gizli");
            TestHost.Find<CheckBox>(form, "_remember").Checked = remember;
            TestHost.Press(form, "button1");
        });
    }

    [Fact]
    public void RememberedSMCInfoIsRestoredAtTheNextStartAndForgottenWithoutRemember()
    {
        SaveSMC("smc1", true);
        Globals.SMCUser = null;
        TestHost.Restart(mailbox);
        Assert.Equal("smc1", Globals.SMCUser.username);
        Assert.True(Globals.RememberSMC);

        SaveSMC("smc2", false);
        // Without remember the current session still holds the new user, but the restart shows
        // that nothing was saved.
        Assert.Equal("smc2", Globals.SMCUser.username);
        Globals.SMCUser = null;
        TestHost.Restart(mailbox);
        Assert.Null(Globals.SMCUser);
    }

    [Fact]
    public void AnApplicationReachesTheServiceAndAnEmptyFieldIsRefused()
    {
        List<string> refused = null, sent = null;

        TestHost.Ribbon(window, "Ayarlar", "Obveto Toplu SMS Başvuru Formu", form =>
        {
            Fill(form, "_name", "Ayşe Kaya", "_company", "Kaya Ltd", "_phone", "0212 555 00 00");
            // The first press is missing the email and is refused. The second press, with every
            // field filled, reaches the service.
            refused = TestHost.Press(form, "button1");
            Fill(form, "_email", "ayse@example.com");
            sent = TestHost.Press(form, "button1");
        });

        Assert.Equal(new[] { "Lütfen tüm alanları doldurunuz." }, refused);
        Assert.Equal(new[] { "Başvurunuz alındı, en kısa sürede sizinle iletişime geçilecektir." }, sent);
        // The service keeps each application it receives, so exactly one was recorded.
        Assert.Equal("Kaya Ltd", (string)TestHost.Service.Applications.Single()["company"]);
    }

    [Fact]
    public void AboutShowsTheVersion()
    {
        string version = null;

        TestHost.Ribbon(window, "Ayarlar", "Hakkında", form => version = TestHost.Find<Label>(form, "_version").Text);

        Assert.Equal("Sürüm 1.0.0.0", version);
    }
}
