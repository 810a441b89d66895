/*
 * An empty request contract and a reply holding a 64-bit channel id. The request has no fields, so
 * its type alone conveys the intent.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqCreatePrivateChatChannel : MessageBase
    {
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrCreatePrivateChatChannel : MessageBase
    {
        [ProtoMember(1)]
        public long Channel;
    }
}
