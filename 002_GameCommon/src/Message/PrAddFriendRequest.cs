/*
 * Protobuf contract message holding two integers: RequestId in tag 1 and FriendRequestId in tag 2.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrAddFriendRequest : MessageBase
    {
        [ProtoMember(1)]
        public int RequestId;

        [ProtoMember(2)]
        public int FriendRequestId;
    }
}
