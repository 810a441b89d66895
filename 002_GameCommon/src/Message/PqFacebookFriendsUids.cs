/*
 * Protobuf contract message sending a list of string AuthIds under tag 1. Compare
 * PrFacebookFriendsUids, which holds integer Uids instead.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqFacebookFriendsUids : MessageBase
    {
        [ProtoMember(1)]
        public List<string> AuthIds;
    }
}
