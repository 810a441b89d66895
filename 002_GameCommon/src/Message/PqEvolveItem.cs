/*
 * Request to evolve a target item with material item ids. A null and an empty MaterialItemIds both
 * deserialize to null here, since the field has no initializer.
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
    public class PqEvolveItem : MessageBase
    {
        [ProtoMember(1)]
        public int TargetItemId;
        [ProtoMember(2)]
        public List<int> MaterialItemIds;
    }
}
