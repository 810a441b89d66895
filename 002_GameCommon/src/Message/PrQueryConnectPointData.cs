/*
 * Protobuf message under alias 14 holding an array of address strings and an int Hash.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(14)]
    [ProtoContract]
    public class PrQueryConnectPointData : MessageBase
    {
        [ProtoMember(1)] public string[] ConnectAddrs;
        [ProtoMember(2)] public int Hash;
    }
}
