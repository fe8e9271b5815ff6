/*
 * Sorts outgoing messages by length into four lists for one, two, three or four message parts,
 * then turns each list into XML request packets. add picks the list from the body length and
 * rejects bodies longer than 612 characters. getTotalNeedCredit charges one credit per part. save
 * calls buildPackets once for each non-empty list, single-part list first, and joins the results
 * in that order. buildPackets reads the login details from Outlook2010.Globals.SMSUser, so that
 * user must be set before save is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using Code.api;

namespace Code
{
    namespace sms
    {
        public class SMSList
        {
            /// <summary>
            /// Each list holds only messages that need the same number of parts, so a packet built
            /// from one list never mixes part counts.
            /// </summary>
            public List<SMSInfo> singleList = new List<SMSInfo>();
            public List<SMSInfo> concat2List = new List<SMSInfo>();
            public List<SMSInfo> concat3List = new List<SMSInfo>();
            public List<SMSInfo> concat4List = new List<SMSInfo>();

            public int getTotalNeedCredit()
            {
                // Sums the parts over all lists; e.g. three short messages and two of 400
                // characters (three parts each) need 3 + 2×3 = 9 credits.
                return singleList.Count + (concat2List.Count * 2) + (concat3List.Count * 3) + (concat4List.Count * 4);
            }

            /// <summary>
            /// Returns false and stores nothing when the body is longer than 612 characters; the
            /// gsm number is not checked here, and a null body throws at Length.
            /// </summary>
            public bool add(string gsmno, string messagebody)
            {
                int lgth = messagebody.Length;
                if (lgth > 612)
                {
                    return false;
                }
                else
                {
                    // The limits 160, 306, 459 and 612 are one part, then 2, 3 and 4 times 153
                    // characters; e.g. a 307-character body lands in concat3List.
                    if (lgth <= 160)
                    {
                        singleList.Add(new SMSInfo(gsmno, messagebody));
                        return true;
                    }
                    else if (lgth > 160 && lgth <= 306)
                    {
                        concat2List.Add(new SMSInfo(gsmno, messagebody));
                        return true;
                    }
                    else if (lgth > 306 && lgth <= 459)
                    {
                        concat3List.Add(new SMSInfo(gsmno, messagebody));
                        return true;
                    }
                    else if (lgth > 459 && lgth <= 612)
                    {
                        concat4List.Add(new SMSInfo(gsmno, messagebody));
                        return true;
                    }
                    return false;
                }
            }

            /// <summary>
            /// With sendType 0 the caller's packet size and interval are replaced: up to 30000
            /// messages per packet, all at the same send time. For any other value smsPerPacket
            /// must not be zero, because buildPackets takes a modulo by it and would throw
            /// DivideByZeroException.
            /// </summary>
            public List<string> save(DateTime senddate, string originator, int sendType, int smsPerPacket, int packetPerMinute)
            {
                if (sendType == 0)
                {
                    smsPerPacket = 30000;
                    packetPerMinute = 0;
                }
                List<string> packets = new List<string>();
                if (singleList.Count > 0)
                {
                    // Single-part messages are sent with action 1 and every multi-part list with
                    // action 41; empty lists are skipped so they add no packet.
                    foreach (string packet in buildPackets(singleList, senddate, originator, smsPerPacket, packetPerMinute, 1))
                    {
                        packets.Add(packet);
                    }
                }
                if (concat2List.Count > 0)
                {
                    foreach (string packet in buildPackets(concat2List, senddate, originator, smsPerPacket, packetPerMinute, 41))
                    {
                        packets.Add(packet);
                    }
                }
                if (concat3List.Count > 0)
                {
                    foreach (string packet in buildPackets(concat3List, senddate, originator, smsPerPacket, packetPerMinute, 41))
                    {
                        packets.Add(packet);
                    }
                }
                if (concat4List.Count > 0)
                {
                    foreach (string packet in buildPackets(concat4List, senddate, originator, smsPerPacket, packetPerMinute, 41))
                    {
                        packets.Add(packet);
                    }
                }

                return packets;
            }

            /// <summary>
            /// Splits the list into XML packets with escaped credentials and sender. The send time
            /// is written as ddMMyyyyHHmm and moved on by packetPerMinute for each packet after the
            /// first.
            /// </summary>
            private List<string> buildPackets(List<SMSInfo> list, DateTime senddate, string originator, int smsPerPacket, int packetPerMinute, int action)
            {
                List<string> packets = new List<string>();

                // Placeholders: {0} action, {1} the joined message entries, {2} sender, {3} send
                // time, {4} user name, {5} password.
                string packetBody = "<MainmsgBody><UserName>{4}</UserName><PassWord>{5}</PassWord><Action>{0}</Action><Messages>{1}</Messages><Originator>{2}</Originator><SDate>{3}</SDate></MainmsgBody>";
                // The user name sent is the stored user name and vendor code joined by a hyphen;
                // credentials and sender are escaped once here and reused for every packet.
                string userNameText = SecurityElement.Escape(Outlook2010.Globals.SMSUser.username + "-" + Outlook2010.Globals.SMSUser.vendorcode);
                string passwordText = SecurityElement.Escape(Outlook2010.Globals.SMSUser.password);
                string originatorText = SecurityElement.Escape(originator);
                int smsSayisi = 0;
                StringBuilder builder = new StringBuilder();
                foreach (SMSInfo item in list)
                {
                    // Appends the item's string form, so the markup of each message entry comes
                    // from SMSInfo.
                    builder.Append(item);
                    smsSayisi++;
                    // Counted before the check, so every packet holds smsPerPacket items; e.g.
                    // with 2 per packet and 5 items: 2, 2 then 1.
                    if (smsSayisi % smsPerPacket == 0 && smsSayisi != 0)
                    {
                        packets.Add(string.Format(packetBody, action, builder.ToString(), originatorText, senddate.ToString("ddMMyyyyHHmm"), userNameText, passwordText));
                        // The time moves on only after a full packet, so the trailing partial
                        // packet takes the next slot; e.g. five items, two per packet, 10 minutes
                        // from 09:00 give 09:00, 09:10 and 09:20.
                        senddate = senddate.AddMinutes(packetPerMinute);
                        builder = new StringBuilder();
                    }
                }
                // Emits the remainder; when the item count is an exact multiple of smsPerPacket
                // the builder is empty and no extra packet is made, and an empty list yields no
                // packets.
                if (builder.Length > 0)
                {
                    packets.Add(string.Format(packetBody, action, builder.ToString(), originatorText, senddate.ToString("ddMMyyyyHHmm"), userNameText, passwordText));
                }
                return packets;
            }

        }
    }
}
