/*
 * Message reporting a BadActionType with an integer code and free-text info. Info arrives null
 * when the sender leaves it unset.
 */
using ProtoBuf;
using GameCommon.Data;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PcReportBadAction : MessageBase
    {
        [ProtoMember(1)]
        public BadActionType BadActionType;
        [ProtoMember(2)]
        public int Code;
        [ProtoMember(3)]
        public string Info;
    }
}
