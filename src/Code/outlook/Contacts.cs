/*
 * Reads Outlook contact folders through the add-in's Application object and turns each ContactItem
 * into a ContactInfo. The phone number it keeps is ten digits beginning with 5, taken from the
 * primary phone or else the mobile phone. The two ListForSelect overloads wrap contacts that have
 * such a number into ListItems for a picker, and List returns them as ContactInfo, optionally
 * checked through Worker.checkGSM. getSyncList reads several folders through ListByFolderName and
 * fills each contact's gaps from folders read before it, via checkAndMerge. A last method writes
 * ContactInfo records into the folder that Folder.CheckContactFolder returns, and long loops call
 * Application.DoEvents so the form repaints.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Outlook2010;
using Code;
using Code.api;
using Code.business;
using Application = System.Windows.Forms.Application;

namespace Code.outlook
{
    public class Contacts
    {

        /// <summary>
        /// Lists the contacts in the folder with this Outlook entry ID that have a ten-digit number
        /// beginning with 5, one ListItem per number, each carrying the full ContactInfo. Status
        /// texts go through languageCnt.getValue before display.
        /// </summary>
        public List<ListItem> ListForSelect(string folderId, ToolStripProgressBar _tp, ToolStripLabel _ts, Form form, Language languageCnt)
        {
            List<ListItem> result = new List<ListItem>();
            Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application;
            MAPIFolder contactsFolder = oApp.Session.GetFolderFromID(folderId);
            _ts.Text = languageCnt.getValue("Kayıtlar okunuyor");
            Code.api.ContactInfo myContact;
            HashSet<string> contactsTemp = new HashSet<string>();
            Int32 i = 0;
            double rate;
            // Only contact items are read; a distribution list or other item kind is skipped.
            foreach (ContactItem olCont in contactsFolder.Items.OfType<ContactItem>())
            {
                // Items.Count counts every item in the folder, not only contacts, so with
                // non-contact items present the rate stays below 1; the cap keeps rate * 100 at
                // most 100. i is read before it is incremented, so with 4 contacts the bar shows
                // 0, 25, 50, 75.
                rate = Convert.ToDouble(i) / contactsFolder.Items.Count;
                if (rate >= 1)
                {
                    rate = 1;
                }
                i++;
                _tp.Value = Convert.ToInt32(rate * 100);
                _ts.Text = string.Format(languageCnt.getValue("Kayıtlar hazırlanıyor {0:p}"), rate);
                Application.DoEvents();

                // The primary number is used when its digits give ten digits beginning with 5;
                // otherwise the mobile number is used, and if that also fails the result is "".
                // For example a primary "0212 555 12 34" gives "2125551234", which does not begin
                // with 5, so a mobile "0532 111 22 33" gives "5321112233".
                string gsmno = "";
                if (!string.IsNullOrEmpty(olCont.PrimaryTelephoneNumber))
                {
                    gsmno = PortalSecurity.parseGSM(olCont.PrimaryTelephoneNumber, 10);
                    if (!gsmno.StartsWith("5"))
                    {
                        gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                    }
                }
                else
                {
                    gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                }

                
                // Contacts without such a number are skipped. contactsTemp holds the numbers
                // already listed, so when several contacts share a number only the first one
                // enumerated becomes an item.
                if (!string.IsNullOrEmpty(gsmno) && gsmno.StartsWith("5"))
                {
                    if (!contactsTemp.Contains(gsmno))
                    {
                        contactsTemp.Add(gsmno);
                        myContact = new Code.api.ContactInfo();
                        myContact.address = olCont.HomeAddress;
                        myContact.address_work = olCont.BusinessAddress;
                        // Only dates before the current time are stored, formatted as ddMMyyyy (5
                        // March 1990 gives "05031990"). Each empty catch in this block lets a
                        // failed property read leave just that field unset and keeps the loop
                        // going.
                        try
                        {
                            if (olCont.Anniversary < DateTime.Now)
                            {
                                myContact.anniversary = olCont.Anniversary.ToString("ddMMyyyy");
                            }
                        }
                        catch { }
                        try
                        {
                            if (olCont.Birthday < DateTime.Now)
                            {
                                myContact.birthday = olCont.Birthday.ToString("ddMMyyyy");
                            }
                        }
                        catch { }
                        myContact.company = olCont.CompanyName;
                        try
                        {
                            myContact.email = olCont.Email1Address;
                        }
                        catch { }
                        myContact.email_work = olCont.Email2Address;
                        myContact.fax = olCont.HomeFaxNumber;
                        myContact.fax_work = olCont.BusinessFaxNumber;
                        myContact.firstname = olCont.FirstName;
                        try
                        {
                            // Any gender other than olMale, including an unspecified one, becomes
                            // "bayan".
                            myContact.gender = (olCont.Gender == OlGender.olMale) ? "bay" : "bayan";
                        }
                        catch { }
                        // Repeats the selection made for gsmno above, so myContact.gsmno equals
                        // the number the item is keyed on.
                        if (!string.IsNullOrEmpty(olCont.PrimaryTelephoneNumber))
                        {
                            myContact.gsmno = PortalSecurity.parseGSM(olCont.PrimaryTelephoneNumber, 10);
                            if (!myContact.gsmno.StartsWith("5"))
                            {
                                myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                            }
                        }
                        else
                        {
                            myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                        }

                        myContact.jobtitle = olCont.JobTitle;
                        myContact.lastname = olCont.LastName;
                        // parseGSM keeps only the last ten digits, so a phone with fewer than ten
                        // digits, or with none, is stored as "".
                        myContact.phone = PortalSecurity.parseGSM(olCont.HomeTelephoneNumber, 10);
                        myContact.phone1_work = PortalSecurity.parseGSM(olCont.BusinessTelephoneNumber, 10);
                        myContact.phone2_work = PortalSecurity.parseGSM(olCont.AssistantTelephoneNumber, 10);
                        myContact.webpage = olCont.WebPage;

                        // The item text reads like "5321112233 - First Last", and its value is the
                        // same number prefixed with "90".
                        ListItem l = new ListItem(gsmno + " - " + olCont.FirstName + " " + olCont.LastName, "90" + gsmno);
                        l.ContactInfo = myContact;
                        result.Add(l);
                    }
                }
            }
            _ts.Text = languageCnt.getValue("Kayıtlar hazırlandı");
            return result;
        }

        /// <summary>
        /// Works like the folder-ID overload, but takes the folder from ContactType: the default
        /// contacts folder, the suggested contacts folder, or for any other value the default
        /// contacts folder again.
        /// </summary>
        public List<ListItem> ListForSelect(ContactType type, ToolStripProgressBar _tp, ToolStripLabel _ts, Form form, Language languageCnt)
        {
            List<ListItem> result = new List<ListItem>();
            Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application;
            MAPIFolder contactsFolder = null;
            _ts.Text = languageCnt.getValue("Kayıtlar okunuyor");
            Code.api.ContactInfo myContact;
            switch (type)
            {
                case ContactType.DefaultContacts:
                    contactsFolder = oApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                    break;
                case ContactType.SuggestedContacts:
                    contactsFolder = oApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderSuggestedContacts);
                    break;
                default:
                    contactsFolder = oApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                    break;
            }
            HashSet<string> contactsTemp = new HashSet<string>();
            Int32 i = 0;
            double rate;
            // From here the loop matches the folder-ID overload step for step, including the
            // progress rate and the rule that the first contact with a number wins.
            foreach (ContactItem olCont in contactsFolder.Items.OfType<ContactItem>())
            {
                rate = Convert.ToDouble(i) / contactsFolder.Items.Count;
                if (rate >= 1)
                {
                    rate = 1;
                }
                i++;
                _tp.Value = Convert.ToInt32(rate * 100);
                _ts.Text = string.Format(languageCnt.getValue("Kayıtlar hazırlanıyor {0:p}"), rate);
                Application.DoEvents();

                string gsmno = "";
                if (!string.IsNullOrEmpty(olCont.PrimaryTelephoneNumber))
                {
                    gsmno = PortalSecurity.parseGSM(olCont.PrimaryTelephoneNumber, 10);
                    if (!gsmno.StartsWith("5"))
                    {
                        gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                    }
                }
                else
                {
                    gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                }

                if (!string.IsNullOrEmpty(gsmno) && gsmno.StartsWith("5"))
                {
                    if (!contactsTemp.Contains(gsmno))
                    {
                        contactsTemp.Add(gsmno);
                        myContact = new Code.api.ContactInfo();
                        myContact.address = olCont.HomeAddress;
                        myContact.address_work = olCont.BusinessAddress;
                        try
                        {
                            if (olCont.Anniversary < DateTime.Now)
                            {
                                myContact.anniversary = olCont.Anniversary.ToString("ddMMyyyy");
                            }
                        }
                        catch { }
                        try
                        {
                            if (olCont.Birthday < DateTime.Now)
                            {
                                myContact.birthday = olCont.Birthday.ToString("ddMMyyyy");
                            }
                        }
                        catch { }
                        myContact.company = olCont.CompanyName;
                        try
                        {
                            myContact.email = olCont.Email1Address;
                        }
                        catch { }
                        myContact.email_work = olCont.Email2Address;
                        myContact.fax = olCont.HomeFaxNumber;
                        myContact.fax_work = olCont.BusinessFaxNumber;
                        myContact.firstname = olCont.FirstName;
                        try
                        {
                            myContact.gender = (olCont.Gender == OlGender.olMale) ? "bay" : "bayan";
                        }
                        catch { }
                        if (!string.IsNullOrEmpty(olCont.PrimaryTelephoneNumber))
                        {
                            myContact.gsmno = PortalSecurity.parseGSM(olCont.PrimaryTelephoneNumber, 10);
                            if (!myContact.gsmno.StartsWith("5"))
                            {
                                myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                            }
                        }
                        else
                        {
                            myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                        }

                        myContact.jobtitle = olCont.JobTitle;
                        myContact.lastname = olCont.LastName;
                        myContact.phone = PortalSecurity.parseGSM(olCont.HomeTelephoneNumber, 10);
                        myContact.phone1_work = PortalSecurity.parseGSM(olCont.BusinessTelephoneNumber, 10);
                        myContact.phone2_work = PortalSecurity.parseGSM(olCont.AssistantTelephoneNumber, 10);
                        myContact.webpage = olCont.WebPage;

                        ListItem l = new ListItem(gsmno + " - " + olCont.FirstName + " " + olCont.LastName, "90" + gsmno);
                        l.ContactInfo = myContact;
                        result.Add(l);
                    }
                }
            }
            _ts.Text = languageCnt.getValue("Kayıtlar hazırlandı");
            return result;
        }

        /// <summary>
        /// Builds a ContactInfo for every contact in the chosen folder and keeps those whose
        /// selected number is ten digits beginning with 5, one per number. With checkExists set,
        /// the numbers are sent to Worker.checkGSM and the result is limited to the entries the
        /// service reports.
        /// </summary>
        public List<Code.api.ContactInfo> List(ContactType type, ToolStripProgressBar _tp, ToolStripLabel _ts, Form form, bool checkExists)
        {
            Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application;
            MAPIFolder contactsFolder = null;
            switch (type)
            {
                case ContactType.DefaultContacts:
                    contactsFolder = oApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                    break;
                case ContactType.SuggestedContacts:
                    contactsFolder = oApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderSuggestedContacts);
                    break;
                default:
                    contactsFolder = oApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                    break;
            }
            Code.api.ContactInfo myContact;

            // Keyed by gsmno, so a later contact whose number is already present is dropped and
            // the first one enumerated wins. The whole dictionary is what checkGSM receives.
            Dictionary<string, Code.api.ContactInfo> contactsTemp = new Dictionary<string, Code.api.ContactInfo>();
            foreach (ContactItem olCont in contactsFolder.Items.OfType<ContactItem>())
            {
                myContact = new Code.api.ContactInfo();
                myContact.address = olCont.HomeAddress;
                myContact.address_work = olCont.BusinessAddress;
                try
                {
                    if (olCont.Anniversary < DateTime.Now)
                    {
                        myContact.anniversary = olCont.Anniversary.ToString("ddMMyyyy");
                    }
                }
                catch { }
                try
                {
                    if (olCont.Birthday < DateTime.Now)
                    {
                        myContact.birthday = olCont.Birthday.ToString("ddMMyyyy");
                    }
                }
                catch { }
                myContact.company = olCont.CompanyName;
                try
                {
                    myContact.email = olCont.Email1Address;
                }
                catch { }
                myContact.email_work = olCont.Email2Address;
                myContact.fax = olCont.HomeFaxNumber;
                myContact.fax_work = olCont.BusinessFaxNumber;
                myContact.firstname = olCont.FirstName;
                try
                {
                    myContact.gender = (olCont.Gender == OlGender.olMale) ? "bay" : "bayan";
                }
                catch { }
                if (!string.IsNullOrEmpty(olCont.PrimaryTelephoneNumber))
                {
                    myContact.gsmno = PortalSecurity.parseGSM(olCont.PrimaryTelephoneNumber, 10);
                    if (!myContact.gsmno.StartsWith("5"))
                    {
                        myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                    }
                }
                else
                {
                    myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                }
                myContact.jobtitle = olCont.JobTitle;
                myContact.lastname = olCont.LastName;
                myContact.phone = PortalSecurity.parseGSM(olCont.HomeTelephoneNumber, 10);
                myContact.phone1_work = PortalSecurity.parseGSM(olCont.BusinessTelephoneNumber, 10);
                myContact.phone2_work = PortalSecurity.parseGSM(olCont.AssistantTelephoneNumber, 10);
                myContact.webpage = olCont.WebPage;

                // Every field is read before this filter, so contacts without a usable number are
                // fully read but not kept.
                if (!string.IsNullOrEmpty(myContact.gsmno) && myContact.gsmno.StartsWith("5"))
                {
                    if (!contactsTemp.ContainsKey(myContact.gsmno))
                    {
                        contactsTemp.Add(myContact.gsmno, myContact);
                    }
                }
            }

            List<Code.api.ContactInfo> result = new List<Code.api.ContactInfo>();
            // When checking, the result holds only entries the service echoed back, in the
            // service's order, and is empty when the response code is not 0 or, for no
            // numbers, there is no response.
            if (checkExists)
            {
                Code.api.Worker w = new Code.api.Worker();
                Code.api.ResponseGSMCheck response = w.checkGSM(contactsTemp);
                if (response.Response != null && response.Response.code == 0)
                {
                    Code.api.ContactInfo main;
                    foreach (Code.api.GSMCheck check in response.GSMList)
                    {
                        try
                        {
                            // The indexer throws KeyNotFoundException for a gsmno the dictionary
                            // lacks, and the empty catch drops that entry. The entries are the
                            // dictionary's own objects, so contactId and isExists are written onto
                            // them, and isExists is true only when exists equals 1.
                            main = contactsTemp[check.gsmno];
                            if (main != null)
                            {
                                main.contactId = check.contactId;
                                main.isExists = check.exists == 1;
                                result.Add(main);
                            }
                        }
                        catch { }
                    }
                }
            }
            else 
            {
                // Without a check, every kept contact is returned in the dictionary's key
                // enumeration order.
                foreach (string item in contactsTemp.Keys)
                {
                    result.Add(contactsTemp[item]);
                }
            }
            return result;
        }

        /// <summary>
        /// Maps each folder ListItem to its contacts, reading the folder whose ID is l.Value.
        /// Folders are handled in list order and result grows one folder at a time, so each contact
        /// is merged only with contacts of folders listed before its own. The first folder's
        /// contacts therefore come back as read, and later folders get their gaps filled from
        /// earlier ones.
        /// </summary>
        public Dictionary<ListItem, List<Code.api.ContactInfo>> getSyncList(ToolStripProgressBar _tp, ToolStripLabel _ts, List<ListItem> contactfolderList)
        {
            Dictionary<ListItem, List<Code.api.ContactInfo>> result = new Dictionary<ListItem, List<Code.api.ContactInfo>>();
            foreach (ListItem l in contactfolderList)
            {
                _ts.Text = l.Key + " - Grup kayıtları okunuyor ";
                Application.DoEvents();
                // ListByFolderName returns every contact in the folder, including those without a
                // usable number or with a repeated one, so all of them are merged and returned.
                List<Code.api.ContactInfo> contacts = ListByFolderName(l.Value, true);
                List<Code.api.ContactInfo> fixedContacts = new List<Code.api.ContactInfo>();
                int j = 0;
                foreach (Code.api.ContactInfo contact in contacts)
                {
                    // j counts from 0, so the label shows 0 / N for the first contact and N-1 / N
                    // for the last.
                    _ts.Text = string.Format(l.Key + " - Grup kayıtları okunuyor {0} / {1}", j, contacts.Count);
                    Application.DoEvents();
                    // checkAndMerge fills the contact in place and returns the same object, so
                    // fixedContacts holds the objects ListByFolderName built.
                    Code.api.ContactInfo fixedContact = checkAndMerge(contact, result);
                    fixedContacts.Add(fixedContact);
                    j++;
                }
                // The folder is added only after its own contacts are merged, so contacts of one
                // folder are never matched against each other. Dictionary.Add throws
                // ArgumentException if an equal key is already present.
                result.Add(l, fixedContacts);

            }
            _ts.Text = "Kayıt işleme işlemi tamamlandı";
            Application.DoEvents();
            return result;
        }

        /// <summary>
        /// Copies into x every empty field that a matching record has; a match is equal email, or
        /// equal first and last name when there is a name.
        /// </summary>
        private ContactInfo checkAndMerge(ContactInfo x, Dictionary<ListItem, List<ContactInfo>> myContactList)
        {
            List<ContactInfo> myMainContacts;
            bool check;
            // Walks every contact of every folder already in myContactList in enumeration order.
            // Later matches only fill fields that are still empty, so for each field the first
            // match that has a value wins.
            foreach (ListItem key in myContactList.Keys)
            {
                myMainContacts = myContactList[key];
                foreach (Code.api.ContactInfo main in myMainContacts)
                {
                    check = false;
                    // An email or a name matches only when there is one, so two contacts that
                    // both lack an email are matched by name alone, and two nameless ones not.
                    if (!string.IsNullOrEmpty(x.email) && x.email == main.email)
                    {
                        check = true;
                    }
                    else if ((!string.IsNullOrEmpty(x.firstname) || !string.IsNullOrEmpty(x.lastname)) && x.firstname == main.firstname && x.lastname == main.lastname)
                    {
                        check = true;
                    }
                    // Fields copied here feed later checks in the same loop. If x had no email and
                    // a name match copies main.email, a later record with that email now matches
                    // by email even when its name differs.
                    if (check)
                    {
                        if (string.IsNullOrEmpty( x.address ))
                        {
                            x.address = main.address;
                        }
                        if (string.IsNullOrEmpty( x.address_work ))
                        {
                            x.address_work = main.address_work;
                        }
                        if (string.IsNullOrEmpty( x.anniversary ))
                        {
                            x.anniversary = main.anniversary;
                        }
                        if (string.IsNullOrEmpty( x.birthday ))
                        {
                            x.birthday = main.birthday;
                        }
                        if (string.IsNullOrEmpty( x.company ))
                        {
                            x.company = main.company;
                        }
                        
                        if (string.IsNullOrEmpty( x.email ))
                        {
                            x.email = main.email;
                        }
                        if (string.IsNullOrEmpty( x.email_work ))
                        {
                            x.email_work = main.email_work;
                        }
                        if (string.IsNullOrEmpty( x.fax ))
                        {
                            x.fax = main.fax;
                        }
                        if (string.IsNullOrEmpty( x.fax_work ))
                        {
                            x.fax_work = main.fax_work;
                        }
                        if (string.IsNullOrEmpty( x.firstname ))
                        {
                            x.firstname = main.firstname;
                        }
                        if (string.IsNullOrEmpty( x.gender ))
                        {
                            x.gender = main.gender;
                        }
                        if (string.IsNullOrEmpty( x.gsmno ))
                        {
                            x.gsmno = main.gsmno;
                        }
                        if (string.IsNullOrEmpty(x.jobtitle))
                        {
                            x.jobtitle = main.jobtitle;
                        }
                        if (string.IsNullOrEmpty( x.lastname ))
                        {
                            x.lastname = main.lastname;
                        }
                        if (string.IsNullOrEmpty(x.note))
                        {
                            x.note = main.note;
                        }
                        if (string.IsNullOrEmpty(x.phone))
                        {
                            x.phone = main.phone;
                        }
                        if (string.IsNullOrEmpty(x.phone1_work))
                        {
                            x.phone1_work = main.phone1_work;
                        }
                        if (string.IsNullOrEmpty(x.phone2_work))
                        {
                            x.phone2_work = main.phone2_work;
                        }
                        if (string.IsNullOrEmpty(x.taxname))
                        {
                            x.taxname = main.taxname;
                        }
                        if (string.IsNullOrEmpty(x.taxnumber))
                        {
                            x.taxnumber = main.taxnumber;
                        }
                        if (string.IsNullOrEmpty(x.web_work))
                        {
                            x.web_work = main.web_work;
                        }
                        if (string.IsNullOrEmpty(x.webpage))
                        {
                            x.webpage = main.webpage;
                        }
                        if (string.IsNullOrEmpty(x.zipcode))
                        {
                            x.zipcode = main.zipcode;
                        }
                    }
                        
                }
            }
            // Returns x itself, changed in place, so the caller's object and the return value are
            // the same.
            return x;
        }

        /// <summary>
        /// Reads every contact in the folder with this Outlook entry ID, using the same field
        /// mapping as List but with no number filter and no duplicate removal. As a result gsmno
        /// may be "", and several records may share one number.
        /// </summary>
        private List<ContactInfo> ListByFolderName(string folderId, bool checkExists)
        {
            List<Code.api.ContactInfo> result = new List<Code.api.ContactInfo>();
            Microsoft.Office.Interop.Outlook.Application oApp = Globals.ThisAddIn.Application;
            MAPIFolder contactsFolder = oApp.Session.GetFolderFromID(folderId);
            Code.api.ContactInfo myContact;
            foreach (ContactItem olCont in contactsFolder.Items.OfType<ContactItem>())
            {
                myContact = new Code.api.ContactInfo();
                myContact.address = olCont.HomeAddress;
                myContact.address_work = olCont.BusinessAddress;
                try
                {
                    if (olCont.Anniversary < DateTime.Now)
                    {
                        myContact.anniversary = olCont.Anniversary.ToString("ddMMyyyy");
                    }
                }
                catch { }
                try
                {
                    if (olCont.Birthday < DateTime.Now)
                    {
                        myContact.birthday = olCont.Birthday.ToString("ddMMyyyy");
                    }
                }
                catch { }
                myContact.company = olCont.CompanyName;
                try
                {
                    myContact.email = olCont.Email1Address;
                }
                catch { }
                myContact.email_work = olCont.Email2Address;
                myContact.fax = olCont.HomeFaxNumber;
                myContact.fax_work = olCont.BusinessFaxNumber;
                myContact.firstname = olCont.FirstName;
                try
                {
                    myContact.gender = (olCont.Gender == OlGender.olMale) ? "bay" : "bayan";
                }
                catch { }
                if (!string.IsNullOrEmpty(olCont.PrimaryTelephoneNumber))
                {
                    myContact.gsmno = PortalSecurity.parseGSM(olCont.PrimaryTelephoneNumber, 10);
                    if (!myContact.gsmno.StartsWith("5"))
                    {
                        myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                    }
                }
                else
                {
                    myContact.gsmno = PortalSecurity.parseGSM(olCont.MobileTelephoneNumber, 10);
                }
                myContact.jobtitle = olCont.JobTitle;
                myContact.lastname = olCont.LastName;
                myContact.phone = PortalSecurity.parseGSM(olCont.HomeTelephoneNumber, 10);
                myContact.phone1_work = PortalSecurity.parseGSM(olCont.BusinessTelephoneNumber, 10);
                myContact.phone2_work = PortalSecurity.parseGSM(olCont.AssistantTelephoneNumber, 10);
                myContact.webpage = olCont.WebPage;

                result.Add(myContact);
            }
            return result;
        }

        /// <summary>
        /// Adds each ContactInfo to the contact folder that Folder.CheckContactFolder returns,
        /// showing the progress bar during the run and hiding it afterwards. The folder's items are
        /// loaded once into myContactList and passed by ref to every AddContact call, so each call
        /// sees the list as earlier calls left it. The method always returns true, and any
        /// exception from Folder reaches the caller.
        /// </summary>
        public bool addObvetoContacts(List<Code.api.ContactInfo> myContacts, ToolStripProgressBar _tp, ToolStripLabel _ts)
        {
            Folder f = new Folder();

            MAPIFolder myFolder = f.CheckContactFolder();
            _tp.Visible = true;
            _ts.Text = "Obveto Web Kayıtlarının aktarımı başladı.";
            Application.DoEvents();
            List<ContactItem> myContactList = f.folderItemContact(myFolder.StoreID);
            for (int i = 0; i < myContacts.Count; i++)
            {
                _ts.Text = string.Format("Obveto Web Kayıtları outlook kayıtlarınıza aktarılıyor. {0} / {1}", i + 1, myContacts.Count);
                // Uses i + 1, so the bar reaches 100 on the last contact; with 4 contacts it reads
                // 25, 50, 75, 100. An empty list skips the loop, so no division by zero occurs.
                _tp.Value = Convert.ToInt32(Convert.ToDouble(i + 1) / myContacts.Count * 100);
                Application.DoEvents();
                f.AddContact(myContacts[i], ref myContactList);
            }
            _tp.Visible = false;
            _ts.Text = "Obveto Web Kayıtlarının aktarımı tamamlandı.";
            Application.DoEvents();
            return true;

        }
    }
}
