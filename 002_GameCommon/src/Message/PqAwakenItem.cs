/*
 * Request to awaken a target item using a list of material item ids and a slot id. The reply
 * carries a single AwakeningId integer.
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
    public class PqAwakenItem : MessageBase
    {
        [ProtoMember(1)]
        public int TargetItemId;
        [ProtoMember(2)]
        public List<int> MaterialItemIds;
        [ProtoMember(3)]
        public int SlotId;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrAwakenItem : MessageBase
    {
        [ProtoMember(1)]
        public int AwakeningId;
    }
}
