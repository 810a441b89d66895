/*
 * Protobuf contract message holding integer Uids under tag 1, in contrast to the string AuthIds of
 * PqFacebookFriendsUids.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrFacebookFriendsUids : MessageBase
    {
        [ProtoMember(1)]
        public List<int> Uids;
    }
}
