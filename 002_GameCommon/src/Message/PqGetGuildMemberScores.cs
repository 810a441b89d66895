/*
 * Protobuf contract message whose only field is an integer GuildId, serialized under tag 1.
 */
using Core.Message;
using GameCommon.Data;
using GameCommon.Model;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqGetGuildMemberScores : MessageBase
    {
        [ProtoMember(1)]
        public int GuildId;
    }
}
