/*
 * Protobuf contract message with a friend uid and a FriendRequestType, using the same two fields
 * and tags as PqAddFriendRequest.
 */
using System;
using ProtoBuf;
using Core.Message; using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDeleteFriend : MessageBase
    {
        [ProtoMember(1)]
        public int FriendUid;

        [ProtoMember(2)]
        public FriendRequestType Type;
    }
}
