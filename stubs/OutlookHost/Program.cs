// Stand-in for Outlook 2010's main window (a host program that is not rebuilt): it opens a mailbox
// XML file, starts the add-in, shows the ribbon's menus and buttons as the add-in set them, lists
// the default contacts and opens a contact with the add-in's form region page.
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Outlook2010;

namespace OutlookHost
{
    public class OutlookWindow : Form
    {
        readonly ThisAddIn addIn;
        readonly ListBox contacts = new ListBox { Dock = DockStyle.Fill };
        public readonly MenuStrip Ribbon = new MenuStrip();

        [STAThread]
        static void Main(string[] args)
        {
            System.Windows.Forms.Application.Run(new OutlookWindow(args.Length > 0 ? args[0] : "mailbox.xml"));
        }

        public OutlookWindow(string mailboxPath)
        {
            Text = "Outlook - " + mailboxPath;
            Width = 640;
            Height = 420;
            addIn = new ThisAddIn(new Factory(), new Microsoft.Office.Interop.Outlook.Application(mailboxPath));
            addIn.Startup();
            foreach (RibbonBase ribbon in addIn.Ribbons)
                foreach (RibbonTab tab in ribbon.Tabs)
                    foreach (RibbonGroup group in tab.Groups)
                        foreach (RibbonMenu menu in group.Items.OfType<RibbonMenu>())
                        {
                            ToolStripMenuItem menuItem = new ToolStripMenuItem(menu.Label);
                            foreach (RibbonButton button in menu.Items.OfType<RibbonButton>())
                            {
                                RibbonButton clicked = button;
                                ToolStripItem item = menuItem.DropDownItems.Add(button.Label, button.Image, delegate { clicked.PerformClick(); });
                                // Enabled is copied once when the menu is built, so later changes
                                // to the button do not reach this entry, unlike Outlook's ribbon.
                                item.Enabled = button.Enabled;
                            }
                            Ribbon.Items.Add(menuItem);
                        }
            ToolStripMenuItem outlook = new ToolStripMenuItem("Outlook");
            // The ribbon's button for wins.contacts_outlook is disabled; this entry clicks it anyway.
            outlook.DropDownItems.Add("Outlook Kayıtları (wins.contacts_outlook)", null, delegate { Globals.Ribbons.Ribbon1.button4.PerformClick(); });
            outlook.DropDownItems.Add("Kişileri yenile", null, delegate { ListContacts(); });
            Ribbon.Items.Insert(0, outlook);
            contacts.DoubleClick += delegate { if (contacts.SelectedItem != null) OpenContact(((Entry)contacts.SelectedItem).Item).Show(); };
            Controls.Add(contacts);
            Controls.Add(Ribbon);
            MainMenuStrip = Ribbon;
            ListContacts();
        }

        void ListContacts()
        {
            contacts.Items.Clear();
            foreach (ContactItem item in addIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).Items.OfType<ContactItem>())
                contacts.Items.Add(new Entry { Item = item });
        }

        /// <summary>A contact's window: its numbers, and each form region of the add-in as a page.</summary>
        public Form OpenContact(ContactItem item)
        {
            Form window = new Form { Text = item.FirstName + " " + item.LastName + " - Kişi", Width = 620, Height = 450 };
            TabControl pages = new TabControl { Dock = DockStyle.Fill };
            TabPage general = new TabPage("Kişi");
            general.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = string.Format("Cep: {0}\nİş: {1}\nEv: {2}\nE-posta: {3}", item.MobileTelephoneNumber, item.BusinessTelephoneNumber, item.HomeTelephoneNumber, item.Email1Address)
            });
            pages.TabPages.Add(general);
            foreach (IFormRegionFactory factory in addIn.FormRegionFactories)
            {
                TabPage page = new TabPage(factory.Manifest.Title);
                FormRegionBase region = factory.CreateFormRegion(new FormRegion(item));
                region.Dock = DockStyle.Fill;
                page.Controls.Add(region);
                pages.TabPages.Add(page);
                pages.SelectedTab = page;
            }
            window.Controls.Add(pages);
            return window;
        }

        class Entry
        {
            public ContactItem Item;
            public override string ToString() { return Item.FirstName + " " + Item.LastName + "  " + Item.MobileTelephoneNumber; }
        }
    }
}
