/*
 * Empty protobuf message under alias 19, so its type alone carries the meaning.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(19)]
    [ProtoContract]
    public class PcLogout : MessageBase
    {
    }
}
