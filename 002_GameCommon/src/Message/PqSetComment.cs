/*
 * Protobuf request carrying one Comment string, and no length limit is set here.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqSetComment : MessageBase
    {
        [ProtoMember(1)] public string Comment;
    }
}
