/*
 * Protobuf request naming one guild by its int GuildId.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqGetGuildReputationRanking : MessageBase
    {
        [ProtoMember(1)] public int GuildId;
    }
}
