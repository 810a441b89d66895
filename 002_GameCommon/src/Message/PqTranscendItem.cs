/*
 * Request to transcend a target item using material item ids, answered with the integer experience
 * gained. A GainedExp of 0 puts nothing on the wire for that field.
 */
using System.Collections.Generic;

using ProtoBuf;
using TypeAlias;

using Core.Message;
using GameCommon.Data;
using GameCommon.Model;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqTranscendItem : MessageBase
    {
        [ProtoMember(1)]
        public int TargetItemId;
        [ProtoMember(2)]
        public List<int> MaterialItemIds;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrTranscendItem : MessageBase
    {
        [ProtoMember(1)]
        public int GainedExp;
    }
}
