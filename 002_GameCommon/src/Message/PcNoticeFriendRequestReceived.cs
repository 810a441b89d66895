/*
 * Protobuf contract message carrying a friend request record in tag 1 and the requester's user
 * name string in tag 2.
 */
using ProtoBuf;
using Core.Message; using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PcNoticeFriendRequestReceived : MessageBase
    {
        [ProtoMember(1)]
        public FriendRequestData.FriendRequest Request;

        [ProtoMember(2)]
        public string RequesterUserName;
    }
}
