// Stand-in for Microsoft.Office.Interop.Outlook (Outlook 2010, a host program that is not rebuilt):
// only the members the add-in calls. The mailbox is one XML file holding the default Contacts
// folder (with its subfolders) and the Suggested Contacts folder; saving a contact saves the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders { olFolderContacts = 10, olFolderSuggestedContacts = 30 }
    public enum OlGender { olUnspecified = 0, olFemale = 1, olMale = 2 }
    public enum OlItemType { olMailItem = 0, olContactItem = 2 }

    public class Application
    {
        readonly string path;
        public NameSpace Session { get; private set; }

        /// <summary>
        /// Outlook's Application takes no path; here the constructor reads the XML file or builds a
        /// new store, and writes it back at once.
        /// </summary>
        public Application(string mailboxPath)
        {
            path = mailboxPath;
            Mailbox box;
            if (File.Exists(path))
            {
                using (Stream s = File.OpenRead(path))
                    box = (Mailbox)new XmlSerializer(typeof(Mailbox)).Deserialize(s);
            }
            else
            {
                box = new Mailbox
                {
                    StoreID = Guid.NewGuid().ToString("N"),
                    Contacts = new MAPIFolder { Name = "Kişiler" },
                    Suggested = new MAPIFolder { Name = "Önerilen Kişiler" }
                };
            }
            Session = new NameSpace(this, box);
            Save();
        }

        internal void Save()
        {
            using (Stream s = File.Create(path))
                new XmlSerializer(typeof(Mailbox)).Serialize(s, Session.Box);
        }
    }

    public class Mailbox
    {
        public string StoreID;
        public MAPIFolder Contacts;
        public MAPIFolder Suggested;
    }

    public class NameSpace
    {
        internal readonly Mailbox Box;

        internal NameSpace(Application application, Mailbox box)
        {
            Box = box;
            box.Contacts.Link(application, box.StoreID);
            box.Suggested.Link(application, box.StoreID);
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folder)
        {
            // Any folder but Suggested Contacts yields Contacts here; Outlook returns the folder
            // asked for, such as the Inbox.
            return folder == OlDefaultFolders.olFolderSuggestedContacts ? Box.Suggested : Box.Contacts;
        }

        public MAPIFolder GetFolderFromID(string entryID, object storeID = null)
        {
            MAPIFolder found = Find(Box.Contacts, entryID) ?? Find(Box.Suggested, entryID);
            if (found == null || (storeID != null && (string)storeID != Box.StoreID))
                throw new ArgumentException("Klasör bulunamadı: " + entryID);
            return found;
        }

        static MAPIFolder Find(MAPIFolder folder, string entryID)
        {
            if (folder.EntryID == entryID)
                return folder;
            foreach (MAPIFolder sub in folder.Folders)
            {
                MAPIFolder found = Find(sub, entryID);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public class MAPIFolder
    {
        public string Name;
        public string EntryID = Guid.NewGuid().ToString("N");
        public OlItemType DefaultItemType = OlItemType.olContactItem;
        public Folders Folders = new Folders();
        [XmlArrayItem(typeof(ContactItem)), XmlArrayItem(typeof(DistListItem))]
        public Items Items = new Items();
        [XmlIgnore] public string StoreID;
        [XmlIgnore] internal Application Application;

        internal void Link(Application application, string storeID)
        {
            Application = application;
            StoreID = storeID;
            Folders.Owner = this;
            Items.Owner = this;
            foreach (ContactItem item in Items.OfType<ContactItem>())
                item.Parent = this;
            foreach (MAPIFolder sub in Folders)
                sub.Link(application, storeID);
        }
    }

    public class Folders : List<MAPIFolder>
    {
        internal MAPIFolder Owner;

        public MAPIFolder Add(string name, object type)
        {
            MAPIFolder folder = new MAPIFolder { Name = name };
            // Outlook gives a folder added without a type the parent's item type; here anything
            // but olFolderContacts, an omitted type included, makes a mail folder.
            if (!Equals(type, OlDefaultFolders.olFolderContacts))
                folder.DefaultItemType = OlItemType.olMailItem;
            Add(folder);
            folder.Link(Owner.Application, Owner.StoreID);
            Owner.Application.Save();
            return folder;
        }
    }

    /// <summary>What a folder holds: contacts, and distribution lists that are not contacts.</summary>
    public class Items : List<OutlookItem>
    {
        internal MAPIFolder Owner;

        public object Add(object type)
        {
            // The type argument is ignored, and the new contact is in Items at once, whereas
            // Outlook lists a new item only after it is saved.
            ContactItem item = new ContactItem { Parent = Owner };
            base.Add(item);
            return item;
        }
    }

    public abstract class OutlookItem { }

    public class DistListItem : OutlookItem
    {
        public string DLName;
    }

    public class ContactItem : OutlookItem
    {
        [XmlIgnore] public MAPIFolder Parent;
        public string FirstName, LastName, CompanyName, JobTitle, WebPage;
        public string Email1Address, Email2Address, HomeAddress, BusinessAddress;
        public string PrimaryTelephoneNumber, MobileTelephoneNumber, HomeTelephoneNumber;
        public string BusinessTelephoneNumber, AssistantTelephoneNumber, HomeFaxNumber, BusinessFaxNumber;
        public OlGender Gender;
        // Outlook keeps an unset date as 1 January 4501.
        public DateTime Anniversary = new DateTime(4501, 1, 1);
        public DateTime Birthday = new DateTime(4501, 1, 1);

        public void Save()
        {
            Parent.Application.Save();
        }
    }

    /// <summary>The Outlook side of a form region: the item it is shown for.</summary>
    public class FormRegion
    {
        public object Item { get; private set; }

        public FormRegion(object item)
        {
            Item = item;
        }
    }
}
