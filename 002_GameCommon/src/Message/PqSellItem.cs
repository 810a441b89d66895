/*
 * Request listing item ids to sell, and a reply with gold, medals and the ids left unsold.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqSellItem : MessageBase
    {
        [ProtoMember(1)]
        public List<int> TargetItemIds;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrSellItem : MessageBase
    {
        [ProtoMember(1)]
        public int Gold;
        /// <summary>
        /// Medal uses tag 3 although it is declared before tag 2. The tag number, not source order,
        /// identifies a field on the wire, so moving fields is harmless but renumbering is not.
        /// </summary>
        [ProtoMember(3)]
        public int Medal;
        [ProtoMember(2)]
        public List<int> UnsoldItemIds;
    }
}
