/*
 * Protobuf contract message pairing UserDigestData results with an integer FullGroupUserList, laid
 * out exactly like PrSearchRecommendedUser.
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
    public class PrSearchUser : MessageBase
    {
        [ProtoMember(1)]
        public List<UserDigestData> ResultUserList;

        [ProtoMember(2)]
        public List<int> FullGroupUserList;
    }
}
