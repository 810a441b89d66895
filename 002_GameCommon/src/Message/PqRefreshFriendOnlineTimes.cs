/*
 * Field-less request whose type alone tells the receiver what to do.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqRefreshFriendOnlineTimes : MessageBase
	{
	}
}
