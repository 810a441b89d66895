/*
 * Protobuf contract message with a single integer Amount under tag 1.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevGainRuby : MessageBase
    {
        [ProtoMember(1)]
        public int Amount;
    }
}
