/*
 * Carries the status details of one SMS packet; only statusString has logic, turning the numeric
 * status into a Turkish label for display.
 */
using System;

namespace Code.api
{
    public class PacketInfo
    {
        public string packetid { get; set; }
        public int status { get; set; }
        /// <summary>
        /// Maps 0 to waiting in queue, 1 to sent, 6 to cancelled, 7 to faulty packet and 9 to
        /// sending; any other code, such as 2, gives an empty string.
        /// </summary>
        public string statusString
        {
            get
            {
                if (status == 0)
                {
                    return "Kuyrukta Bekliyor";
                }
                else if (status == 1)
                {
                    return "Gönderildi";
                }
                else if (status == 6)
                {
                    return "İptal Edildi";
                }
                else if (status == 7)
                {
                    return "Hatalı Paket";
                }
                else if (status == 9)
                {
                    return "Gönderiliyor";
                }
                return "";
            }
        }
        public DateTime senddate { get; set; }
        public string smscount { get; set; }
        public string originator { get; set; }
        public int packettype { get; set; }
        public string errcode { get; set; }
    }
}
