using System.Collections.Generic;

namespace Code.api
{
    /// <summary>
    /// The numbers of one packet, each with its delivery status (the codes of PacketInfo).
    /// </summary>
    public class ResponsePacketDetail
    {
        public Response Response { get; set; }
        public List<PacketNumber> Numbers { get; set; }
    }

    public class PacketNumber
    {
        public string gsmno { get; set; }
        public int status { get; set; }
    }
}
