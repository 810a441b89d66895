/*
 * Protobuf request naming one reward by its int RewardIndex, which is 0 when unset.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqTakeGrowPackageReward : MessageBase
    {
        [ProtoMember(1)] public int RewardIndex;
    }
}
