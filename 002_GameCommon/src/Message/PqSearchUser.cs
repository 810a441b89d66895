/*
 * Protobuf contract message carrying one Name string under tag 1.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqSearchUser : MessageBase
    {
        [ProtoMember(1)]
        public string Name;
    }
}
