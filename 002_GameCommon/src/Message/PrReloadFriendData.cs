/*
 * Protobuf contract message wrapping one FriendRequestData object under tag 1.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrReloadFriendData : MessageBase
    {
        [ProtoMember(1)]
        public FriendRequestData FriendRequestData;
    }
}
