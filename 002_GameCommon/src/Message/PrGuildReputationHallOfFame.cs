/*
 * Reply carrying a list of GuildReputationData rankings. The list starts null and stays null after
 * deserialization when no entries were sent.
 */
using GameCommon.Data;
using Core.Message;
using ProtoBuf;
using System.Collections.Generic;
using TypeAlias;

namespace GameCommon.Message
{
	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PrGuildReputationHallOfFame : MessageBase
	{
        [ProtoMember(1)]
        public List<GuildReputationData> GuildRankings = null;
	}
}
