/*
 * Chat channel join and change contracts. The join reply returns a general and a guild channel as
 * 64-bit ids, and the change request names the channel being joined.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqJoinChatChannel : MessageBase
    {
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrJoinChatChannel : MessageBase
    {
        [ProtoMember(1)]
        public long Channel;
        /// <summary>
        /// An unset GuildChannel arrives as 0, because protobuf-net omits zero values and the field
        /// has no initializer.
        /// </summary>
        [ProtoMember(2)]
        public long GuildChannel;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqChangeChatChannel : MessageBase
    {
        [ProtoMember(1)]
        public long JoiningChannel;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrChangeChatChannel : MessageBase
    {
        [ProtoMember(1)]
        public long Channel;
    }
}
