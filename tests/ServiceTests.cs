/*
 * Tests that call Worker and SMSHelper directly against the service that TestHost.Start runs in
 * this process. xUnit builds a new instance for each fact, so the constructor gives every test a
 * new service and a new demo token in Globals.Token. Groups, contacts, blacklist entries and
 * packets therefore never carry over between tests. Worker reads the token from Globals.Token on
 * each call, which is why changing it mid-test changes the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Code;
using Code.api;
using Code.sms;
using Outlook2010;
using Xunit;

/// <summary>Worker's and SMSHelper's calls against the service stand-in.</summary>
public class ServiceTests
{
    readonly Worker worker;

    public ServiceTests()
    {
        // Start stops any earlier service and clears the remembered user and token, so the token
        // must be fetched after it.
        TestHost.Start();
        worker = new Worker();
        Globals.Token = worker.getToken("demo", "1001", "demo123").token;
    }

    [Fact]
    public void WrongCredentialsAndABadTokenAreRefused()
    {
        // A nonzero code means the call was refused, and 0 means success throughout these tests.
        Assert.NotEqual(0, worker.getToken("demo", "1001", "wrong").code);
        Assert.False(SMSHelper.login("demo", "1001", "wrong").isLogin);
        SMSUserInfo user = SMSHelper.login("demo", "1001", "demo123");
        Assert.True(user.isLogin);
        Assert.Equal(new[] { "FIRMA", "DUYURU" }, user.originators);

        // Worker sends whatever Globals.Token holds at call time, so a replaced token makes the
        // next call fail with a nonzero Response.code.
        Globals.Token = "bad";
        Assert.NotEqual(0, worker.getGroups(true).Response.code);
    }

    [Fact]
    public void ContactsAreSavedListedByGroupCheckedAndMovedBetweenGroups()
    {
        GroupHelper helper = new GroupHelper { Groups = new List<Group> { new Group { name = "Bayiler" }, new Group { name = "Müşteriler" } } };
        List<Group> groups = worker.addGroups(helper).Groups;
        // The ids are read by index, so this relies on addGroups returning the groups in the order
        // they were sent.
        int dealers = groups[0].groupId, customers = groups[1].groupId;
        ContactSync sync = new ContactSync
        {
            GroupId = dealers,
            Contacts = new List<ContactInfo> { new ContactInfo { firstname = "Ali", gsmno = "5321112233", company = "ACME" }, new ContactInfo { firstname = "Can", gsmno = "5441112233" } }
        };
        Assert.Equal(0, worker.saveContact(sync).code);

        // The count shows that saving with GroupId put both contacts into the dealers group.
        Assert.Equal(2, worker.getGroups(true).Groups.First(g => g.groupId == dealers).count);
        List<ContactInfo> listed = worker.getContact(dealers, new Dictionary<string, string> { { "firstname", "Ali" } }, 0, 10).Contacts;
        Assert.Equal("ACME", listed.Single().company);
        int ali = listed[0].contactId;
        Assert.Equal("5321112233", worker.getContactDetail(ali).Contacts[0].gsmno);
        // -1 lists every group, and the third argument skips that many rows: with two contacts,
        // skipping 0 returns 2 and skipping 1 returns 1.
        Assert.Equal(2, worker.getContact(-1, new Dictionary<string, string>(), 0, 10).Contacts.Count);
        Assert.Single(worker.getContact(-1, new Dictionary<string, string>(), 1, 10).Contacts);

        // Saving the same number again updates the contact.
        ResponseContact saved = worker.saveContact(new ContactSave { Contacts = new List<ContactInfo> { new ContactInfo { contactId = ali, firstname = "Ali", lastname = "Yılmaz", gsmno = "5321112233" } } });
        Assert.Equal(ali, saved.Contacts[0].contactId);
        Assert.Equal("Yılmaz", worker.getContactDetail(ali).Contacts[0].lastname);

        List<GSMCheck> checks = worker.checkGSM(new Dictionary<string, ContactInfo> { { "5321112233", null }, { "5559998877", null } }).GSMList;
        // The results follow the dictionary's order: the saved number gets exists 1 and its
        // contactId, and the unknown number gets 0.
        Assert.Equal(new[] { 1, 0 }, checks.Select(c => c.exists));
        Assert.Equal(ali, checks[0].contactId);

        Assert.True(worker.AddContactToGroup(customers, ali));
        Assert.True(worker.DropContactFromGroup(dealers, ali));
        // An unknown contact id such as 999 is refused, so the groups still hold one contact each:
        // Ali in customers and Can in dealers.
        Assert.False(worker.AddContactToGroup(customers, 999));
        Assert.Single(worker.getContact(customers, new Dictionary<string, string>(), 0, 10).Contacts);
        Assert.Single(worker.getContact(dealers, new Dictionary<string, string>(), 0, 10).Contacts);
    }

    [Fact]
    public void TheBlackListIsQueriedAndItsGsmNumbersListedApart()
    {
        Assert.Equal(0, worker.addBlackList(new BlacklistSync { GSMList = new List<string> { "5321112233", "2125550000" } }).code);

        Assert.True(worker.isInBlackList("5321112233"));
        Assert.Equal(new[] { "5321112233", "2125550000" }, worker.getBlackList().GSMList);
        // The GSM-only list leaves out the landline 2125550000 that the full list still returns.
        Assert.Equal(new[] { "5321112233" }, worker.getBlackListOnlyGSM().GSMList);

        worker.dropBlackList(new BlacklistSync { GSMList = new List<string> { "5321112233" } });
        Assert.False(worker.isInBlackList("5321112233"));
    }

    [Fact]
    public void ASentPacketIsReportedWithItsNumbersAndTakesItsCredit()
    {
        // Start reset Globals.SMSUser, so it is filled here before sendSMS runs.
        TestHost.Login();
        SMSList list = new SMSList();
        list.add("905321112233", new string('a', 200));
        list.add("905441112233", new string('a', 200));
        // The send time is an hour ahead, so the packet is still waiting when the report is read.
        DateTime ahead = DateTime.Now.AddHours(1);

        Assert.True(SMSHelper.sendSMS(list.save(ahead, "DUYURU", 0, 0, 0).Single()));

        // Each of the two numbers takes 2 credits for its 200-character text, so the demo account
        // drops from 100 to 96.
        Assert.Equal(100 - 4, SMSHelper.login("demo", "1001", "demo123").credit);
        PacketInfo packet = worker.getPacketReport(ahead.Date, ahead.Date, "DUYURU").Packets.Single();
        Assert.Equal("Kuyrukta Bekliyor", packet.statusString);
        Assert.Empty(worker.getPacketReport(ahead.Date, ahead.Date, "FIRMA").Packets);
        // The numbers are reported without the 90 prefix they were added with.
        Assert.Equal(new[] { "5321112233", "5441112233" }, worker.getPacketDetail(packet.packetid).Numbers.Select(n => n.gsmno));
    }
}
