/*
 * Reply of a packet report: the status plus its PacketInfo entries.
 */
using System.Collections.Generic;

namespace Code.api
{
    public class ResponseReportPacket
    {
        public Response Response { get; set; }
        public List<PacketInfo> Packets { get; set; }
    }
}
