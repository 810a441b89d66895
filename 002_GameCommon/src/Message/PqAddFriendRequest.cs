/*
 * Protobuf contract message holding a target friend uid and a FriendRequestType, serialized under
 * tags 1 and 2.
 */
using System;
using ProtoBuf;
using Core.Message; using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqAddFriendRequest : MessageBase
    {
        [ProtoMember(1)]
        public int FriendUid;

        [ProtoMember(2)]
        public FriendRequestType Type;
    }
}
