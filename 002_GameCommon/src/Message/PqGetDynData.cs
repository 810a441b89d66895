/*
 * Protobuf request naming one DynDataId, the id type PrGetDynData also carries.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqGetDynData : MessageBase
    {
        [ProtoMember(1)] public DynDataId DataId;
    }
}
