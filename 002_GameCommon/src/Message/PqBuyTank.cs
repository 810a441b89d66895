/*
 * Protobuf request carrying a single int TankId in field 1.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqBuyTank : MessageBase
    {
        [ProtoMember(1)] public int TankId;
    }
}
