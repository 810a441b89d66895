/*
 * Request setting a flag on one item. Flag is a byte, so it spans 0 to 255.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqSetItemFlag : MessageBase
	{
		[ProtoMember(1)]
		public int TargetItemId;
        [ProtoMember(2)]
        public byte Flag;
	}
}
