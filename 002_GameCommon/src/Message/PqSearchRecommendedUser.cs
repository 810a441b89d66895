/*
 * Empty protobuf contract message with no fields of its own.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqSearchRecommendedUser : MessageBase
    {
    }
}
