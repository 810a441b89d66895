using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// protobuf-net does not write a null nullable, so an unsent Ranking also reads as null.
    /// </summary>
    [TypeAlias]
    [ProtoContract]
    public class PrGetGuildReputationRanking : MessageBase
    {
        /// <summary>
        /// null은 랭킹과 무관,
        /// 1~은 순위
        /// </summary>
        [ProtoMember(1)] public int? Ranking;
    }
}
