/*
 * Protobuf contract message whose one field, an integer Amount, uses tag 1.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevGainStamina : MessageBase
    {
        [ProtoMember(1)]
        public int Amount;
    }
}
