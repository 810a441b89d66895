/*
 * Contracts for the post box: reloading post data, taking posts by id, resetting an expired count
 * for a sender and announcing a received post. PrTakePost reports granted rewards and per-post
 * errors in separate lists, so one reply can carry both rewards and failures.
 */
using System.Collections.Generic;
using Core.Message;
using ProtoBuf;
using GameCommon.Model;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqReloadPostData : MessageBase
    {
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrReloadPostData : MessageBase
    {
        [ProtoMember(1)]
        public List<UserPost> ExpiredPostsByTime;
        /// <summary>
        /// Integer-to-integer map. protobuf-net writes each entry as a key/value pair, and the
        /// dictionary cannot hold a key twice.
        /// </summary>
        [ProtoMember(2)]
        public Dictionary<int, int> ExpiredPostCountByCapacity;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqTakePost : MessageBase
    {
        [ProtoMember(1)]
        public List<int> PostIds;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrTakePost : MessageBase
    {
        /// <summary>
        /// Nested contract pairing a post id with the ResultCode reported for it. Unlike the
        /// top-level messages, it has no TypeAlias attribute.
        /// </summary>
        [ProtoContract]
        public class TakePostError 
        {
            [ProtoMember(1)]
            public int PostId;
            [ProtoMember(2)]
            public ResultCode Result;
        }

        [ProtoMember(1)]
        public List<Goods> Rewards;
        [ProtoMember(2)]
        public List<TakePostError> Errors;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqResetExpiredPostCount : MessageBase
    {
        [ProtoMember(1)]
        public int SenderUid;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PcNoticePostReceived : MessageBase
    {
        [ProtoMember(1)]
        public int SenderUid;
        [ProtoMember(2)]
        public string SenderUserName;
        [ProtoMember(3)]
        public int PostRequestId;
    }
}
