/*
 * Protobuf contract message sending a friend uid, a FriendRequestType, a RequestId and a boolean
 * Ok, serialized under tags 1 to 4.
 */
using System;
using ProtoBuf;
using Core.Message; using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqConfirmFriendRequest : MessageBase
    {
        [ProtoMember(1)]
        public int FriendUid;

        [ProtoMember(2)]
        public FriendRequestType Type;

        [ProtoMember(3)]
        public int RequestId;

        [ProtoMember(4)]
        public bool Ok;
    }
}
