using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Code;
using Microsoft.Office.Interop.Outlook;
using Outlook2010;
using OutlookHost;
using Form = System.Windows.Forms.Form;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the add-in as the Outlook stand-in does, against the service stand-in started in this
/// process, and answers the dialogs the screens open.
/// </summary>
static class TestHost
{
    static readonly int port;
    static readonly string settings = Path.Combine(Path.GetTempPath(), "outlook2010-tests-" + Guid.NewGuid().ToString("N"));
    public static SmsService.Server Service;

    static TestHost()
    {
        // FileHelper keeps its files under the application data folder, which Mono takes from here.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", settings);
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Environment.SetEnvironmentVariable("SMS_SERVICE_URL", "http://127.0.0.1:" + port + "/");
    }

    /// <summary>A new service, a new mailbox, nobody logged in and nothing remembered; then Outlook starts.</summary>
    public static OutlookWindow Start()
    {
        if (Service != null)
            Service.Stop();
        Service = new SmsService.Server("accounts.json");
        Service.Start(port);
        if (Directory.Exists(settings))
            Directory.Delete(settings, true);
        Globals.SMSUser = new SMSUserInfo();
        Globals.Token = null;
        Globals.SMCUser = null;
        Globals.RememberMe = Globals.RememberSMC = false;
        return Restart(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml"));
    }

    /// <summary>Outlook started again on the same mailbox, as after closing it.</summary>
    public static OutlookWindow Restart(string mailbox)
    {
        return new OutlookWindow(mailbox);
    }

    public static void Login()
    {
        Globals.SMSUser = SMSHelper.login("demo", "1001", "demo123");
    }

    public static MAPIFolder Contacts { get { return Globals.ThisAddIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts); } }

    public static ContactItem AddContact(MAPIFolder folder, string first, string last, string mobile, string email = null)
    {
        ContactItem item = (ContactItem)folder.Items.Add(OlItemType.olContactItem);
        item.FirstName = first;
        item.LastName = last;
        item.MobileTelephoneNumber = mobile;
        item.Email1Address = email;
        item.Save();
        return item;
    }

    public static T Find<T>(Control form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Runs action while a timer answers the dialogs it opens: message boxes get OK and their
    /// texts are returned; another new form is handed to use and closed after it.
    /// </summary>
    public static List<string> Run(System.Action action, Action<Form> use = null)
    {
        List<string> messages = new List<string>();
        ExceptionDispatchInfo failure = null;
        HashSet<Form> seen = new HashSet<Form>(System.Windows.Forms.Application.OpenForms.Cast<Form>());
        Dictionary<Form, int> ticks = new Dictionary<Form, int>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    seen.Add(form);
                    messages.Add((string)text.GetValue(form));
                    form.DialogResult = DialogResult.OK;
                    continue;
                }
                // A few ticks later, so that what the form's Load queued has run, as a user acts
                // after the form is shown.
                ticks[form] = ticks.ContainsKey(form) ? ticks[form] + 1 : 1;
                if (ticks[form] < 10)
                    continue;
                seen.Add(form);
                try
                {
                    if (use != null)
                        use(form);
                }
                catch (System.Exception ex)
                {
                    failure = failure ?? ExceptionDispatchInfo.Capture(ex);
                }
                form.Close();
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
        if (failure != null)
            failure.Throw();
        return messages;
    }

    /// <summary>Clicks a ribbon button as the user does in the Outlook window's menus.</summary>
    public static List<string> Ribbon(OutlookWindow window, string menu, string button, Action<Form> use = null)
    {
        ToolStripMenuItem item = window.Ribbon.Items.OfType<ToolStripMenuItem>().First(m => m.Text == menu);
        return Run(() => item.DropDownItems.Cast<ToolStripItem>().First(b => b.Text == button).PerformClick(), use);
    }

    /// <summary>Clicks a button of a screen; returns the messages it shows.</summary>
    public static List<string> Press(Form form, string button)
    {
        return Run(() => Find<Button>(form, button).PerformClick());
    }
}
