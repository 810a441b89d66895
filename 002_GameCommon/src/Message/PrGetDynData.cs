/*
 * Protobuf message holding one DynDataId with an int Hash and the raw bytes of that data.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PrGetDynData : MessageBase
    {
        [ProtoMember(1)] public DynDataId DataId;
        [ProtoMember(2)] public int Hash;
        [ProtoMember(3)] public byte[] Data;
    }
}
