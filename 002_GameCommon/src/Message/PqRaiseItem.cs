/*
 * Request to raise a target item with material item ids. The reply's only field is a
 * single-precision LuckBonus value.
 */
using ProtoBuf;
using TypeAlias;

using Core.Message;
using System.Collections.Generic;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqRaiseItem : MessageBase
    {
        [ProtoMember(1)]
        public int TargetItemId;
        [ProtoMember(2)]
        public List<int> MaterialItemIds;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrRaiseItem : MessageBase
    {
        [ProtoMember(1)]
        public float LuckBonus;
    }
}
