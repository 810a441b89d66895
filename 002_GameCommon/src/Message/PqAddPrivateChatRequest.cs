/*
 * Request naming a private chat channel by 64-bit id and a user by integer uid.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqAddPrivateChatRequest : MessageBase
    {
        [ProtoMember(1)]
        public long Channel;
        [ProtoMember(2)]
        public int Uid;
    }
}
