/*
 * Protobuf contract message with one integer FriendsCount field under tag 1.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqTakeFacebookFriendsRewards : MessageBase
    {
        [ProtoMember(1)]
        public int FriendsCount;
    }
}
