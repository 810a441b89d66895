/*
 * Packet kinds stored in the header's low two bits; 3 is rejected when read.
 */
namespace Core.Message
{
    public enum PacketType
    {
        Simple = 0,
        Request = 1,
        Reply = 2
    }
}
