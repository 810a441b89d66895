/*
 * Empty protobuf request, so its type alone carries the request.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqTakeRubyMakerResult : MessageBase
    {
    }
}
