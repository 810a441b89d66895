/*
 * Protobuf message carrying only a DynDataId, not the data for that id.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PcNoticeDynDataUpdate : MessageBase
    {
        [ProtoMember(1)] public DynDataId DataId;
    }
}
