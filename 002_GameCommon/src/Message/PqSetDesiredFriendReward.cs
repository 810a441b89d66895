/*
 * Request carrying one integer setting under tag 1 with no further structure.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqSetDesiredFriendReward : MessageBase
    {
		[ProtoMember(1)]
		public int Data;
    }
}
