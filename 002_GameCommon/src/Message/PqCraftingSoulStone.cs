/*
 * Request naming one soul stone id. It is answered by a message holding a single Goods value named
 * Character, whose shape comes from GameCommon.Data.
 */
using ProtoBuf;
using TypeAlias;
using Core.Message;
using GameCommon.Data;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqCraftingSoulStone : MessageBase
    {
        [ProtoMember(1)]
        public int SoulStoneId;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrCraftingSoulStone : MessageBase
    {
		[ProtoMember(1)]
		public Goods Character;
    }
}
