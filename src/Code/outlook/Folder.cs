using System.Collections.Generic;
using System.Linq;
using Code.api;
using Microsoft.Office.Interop.Outlook;
using Outlook2010;

namespace Code.outlook
{
    /// <summary>
    /// Outlook contact folders: the list to choose from, and the "Obveto" folder that web
    /// contacts are imported into.
    /// </summary>
    public class Folder
    {
        /// <summary>
        /// The folder found or made by CheckContactFolder, which the other calls work on.
        /// </summary>
        private MAPIFolder contactFolder;

        /// <summary>
        /// The default contacts folder first, then each contacts folder under it; Key is the
        /// name and Value the EntryID.
        /// </summary>
        public List<ListItem> getContactFolders()
        {
            MAPIFolder contacts = Globals.ThisAddIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
            List<ListItem> result = new List<ListItem>();
            result.Add(new ListItem(contacts.Name, contacts.EntryID));
            foreach (MAPIFolder sub in contacts.Folders)
            {
                if (sub.DefaultItemType == OlItemType.olContactItem)
                {
                    result.Add(new ListItem(sub.Name, sub.EntryID));
                }
            }
            return result;
        }

        /// <summary>
        /// The "Obveto" contacts folder under the default contacts folder, made when missing.
        /// </summary>
        public MAPIFolder CheckContactFolder()
        {
            MAPIFolder contacts = Globals.ThisAddIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
            foreach (MAPIFolder sub in contacts.Folders)
            {
                if (sub.Name == "Obveto")
                {
                    contactFolder = sub;
                    return contactFolder;
                }
            }
            contactFolder = contacts.Folders.Add("Obveto", OlDefaultFolders.olFolderContacts);
            return contactFolder;
        }

        /// <summary>
        /// The contact items of the checked folder in the given store.
        /// </summary>
        public List<ContactItem> folderItemContact(string storeId)
        {
            MAPIFolder folder = Globals.ThisAddIn.Application.Session.GetFolderFromID(contactFolder.EntryID, storeId);
            return folder.Items.OfType<ContactItem>().ToList();
        }

        /// <summary>
        /// Updates the item that has the contact's mobile number, or adds a new item to the folder
        /// and to items, then saves it; a second import of the same contact changes no count.
        /// </summary>
        public void AddContact(ContactInfo info, ref List<ContactItem> items)
        {
            ContactItem item = items.FirstOrDefault(c => PortalSecurity.parseGSM(c.MobileTelephoneNumber, 10) == info.gsmno);
            if (item == null)
            {
                item = (ContactItem)contactFolder.Items.Add(OlItemType.olContactItem);
                items.Add(item);
            }
            item.FirstName = info.firstname;
            item.LastName = info.lastname;
            item.MobileTelephoneNumber = info.gsmno;
            item.Email1Address = info.email;
            item.CompanyName = info.company;
            item.JobTitle = info.jobtitle;
            item.HomeAddress = info.address;
            item.BusinessAddress = info.address_work;
            item.HomeTelephoneNumber = info.phone;
            item.BusinessTelephoneNumber = info.phone1_work;
            item.HomeFaxNumber = info.fax;
            item.BusinessFaxNumber = info.fax_work;
            item.WebPage = info.webpage;
            item.Save();
        }
    }
}
