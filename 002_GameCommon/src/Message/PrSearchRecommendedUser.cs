/*
 * Protobuf contract message with a list of UserDigestData results and a separate integer list,
 * FullGroupUserList. It has the same layout as PrSearchUser.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrSearchRecommendedUser : MessageBase
    {
        [ProtoMember(1)]
        public List<UserDigestData> ResultUserList;

        [ProtoMember(2)]
        public List<int> FullGroupUserList;
    }
}
