/*
 * Reply carrying a list of UserDigestData records under tag 1.
 */
using ProtoBuf;
using System.Collections.Generic;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PrGetUserDigests : MessageBase
	{
		[ProtoMember(1)]
		public List<UserDigestData> UserDigestList;
	}
}
