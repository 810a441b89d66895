/*
 * Protobuf request naming one mission by its int TargetMissionId.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqTakeMissionReward : MessageBase
    {
        [ProtoMember(1)] public int TargetMissionId;
    }
}
