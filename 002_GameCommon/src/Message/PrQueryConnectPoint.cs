/*
 * Protobuf message under alias 12 giving a connectable flag, one address string and an int hash of
 * the connect-point data.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(12)]
    [ProtoContract]
    public class PrQueryConnectPoint : MessageBase
    {
        [ProtoMember(1)] public bool IsConnectable;
        [ProtoMember(2)] public string ConnectAddr;
        [ProtoMember(3)] public int ConnectPointDataHash;
    }
}
