/*
 * Protobuf message holding three separate Goods lists in fields 1 to 3: Rewards, PostRewards and
 * GachaRewards.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PrTakeMissionReward : MessageBase
    {
        [ProtoMember(1)] public List<Goods> Rewards;
        [ProtoMember(2)] public List<Goods> PostRewards;
        /// 이 정보는 액션을 보여줄 때 사용됨.
        [ProtoMember(3)] public List<Goods> GachaRewards;
    }
}
