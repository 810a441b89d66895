/*
 * Mutable holder for a packet's type, request id, reply code and messages.
 */
namespace Core.Message
{
    public class Packet
    {
        public PacketType Type;
        public int RequestId;
        public int ReplyCode;
        public MessageBase Message;
        public MessageBase[] AdditionalMessages;
    }
}
