/*
 * Checks the add-in's message rules without any form or server. It covers transliteration and
 * escaping of text, reading mobile numbers, message length limits and their credit cost, and how
 * SMSList.save turns one list into XML packets, split by size and time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Code;
using Code.sms;
using Outlook2010;
using Outlook2010.code.controls;
using Xunit;

public class MessageRulesTests
{
    [Fact]
    public void ConvertASCIITransliteratesTurkishAndEscapesMarkupOnce()
    {
        Assert.Equal("Isik Gunes Cicek Ogretmen Sule", PortalSecurity.ConvertASCII("Işık Güneş Çiçek Öğretmen Şule"));
        // Each markup character should be escaped exactly once; the & inside the produced &lt;
        // must not be escaped again.
        Assert.Equal("a&lt;b &gt; c &amp; d", PortalSecurity.ConvertASCII("a<b > c & d"));
    }

    [Fact]
    public void ParseGSMKeepsTheLastDigitsOrNothing()
    {
        Assert.Equal("5321112233", PortalSecurity.parseGSM("+90 (532) 111 22 33", 10));
        // Only four digits follow 532 here, fewer than the 10 asked for, so the result is ""
        // rather than a partial number.
        Assert.Equal("", PortalSecurity.parseGSM("532 11", 10));
        Assert.Equal("", PortalSecurity.parseGSM(null, 10));
    }

    [Fact]
    public void PartsFollowTheLengthLimitsAndCostOneCreditEach()
    {
        SMSList list = new SMSList();
        Assert.True(list.add("5321112233", new string('a', 160)));
        Assert.True(list.add("5321112233", new string('a', 306)));
        Assert.True(list.add("5321112233", new string('a', 459)));
        Assert.True(list.add("5321112233", new string('a', 612)));
        Assert.False(list.add("5321112233", new string('a', 613)));
        // The four accepted texts take 1, 2, 3 and 4 parts, so the total is 10 credits. The
        // 613-character text is refused and adds nothing.
        Assert.Equal(1 + 2 + 3 + 4, list.getTotalNeedCredit());

        ExSMSBox box = new ExSMSBox();
        box.Value = new string('a', 161);
        Assert.Equal(2, box.MessageSize);
        box.Value = new string('a', 613);
        Assert.Equal(0, box.MessageSize);
    }

    static List<string> Packets(int count, string body, int sendType, int perPacket, int perMinute)
    {
        Globals.SMSUser = new SMSUserInfo { username = "demo", vendorcode = "1001", password = "p<1" };
        SMSList list = new SMSList();
        for (int i = 0; i < count; i++)
            list.add("90532111220" + i, body);
        return list.save(new DateTime(2026, 12, 14, 10, 30, 0), "FIRMA", sendType, perPacket, perMinute);
    }

    [Fact]
    public void TimedSendingSplitsIntoEqualPacketsMovedByTheMinutes()
    {
        List<string> packets = Packets(5, "Merhaba", 1, 2, 15);

        Assert.Equal(new[] { 2, 2, 1 }, packets.Select(p => Regex.Matches(p, "<Number>").Count));
        // Two numbers per packet gives packets of 2, 2 and 1. Each packet starts 15 minutes after
        // the one before, written in the SDate form ddMMyyyyHHmm.
        Assert.Equal(new[] { "141220261030", "141220261045", "141220261100" }, packets.Select(p => Regex.Match(p, "<SDate>(.*)</SDate>").Groups[1].Value));
        // The user is sent as name-vendorcode, which is the form the SmsService server matches.
        // The password's < is escaped to &lt; inside the XML.
        Assert.Contains("<UserName>demo-1001</UserName><PassWord>p&lt;1</PassWord><Action>1</Action>", packets[0]);
    }

    [Fact]
    public void SendingNowMakesOnePacketAndLongTextsUseAction41()
    {
        List<string> packets = Packets(5, new string('a', 200), 0, 2, 15);

        Assert.Single(packets);
        // Sending now ignores the packet size of 2, so all five numbers go in one packet. The
        // SmsService server charges per message only when Action is 1 and otherwise by text
        // length.
        Assert.Contains("<Action>41</Action>", packets[0]);
    }
}
