/*
 * Protobuf request carrying only the int TankId of one tank.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqRaiseTank : MessageBase
    {
        [ProtoMember(1)] public int TankId;
    }
}
