/*
 * Team setup requests: one picks the main team by byte id, one names a team and its member ids,
 * and one sets endless team tanks and members.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqSetMainTeam : MessageBase
	{
        [ProtoMember(1)]
        public byte TeamId;
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqSetTeam : MessageBase
    {
        [ProtoMember(1)]
        public byte TeamId;
        [ProtoMember(2)]
        public string Name;
		/// <summary>
		/// Members is an int array; nothing in this type fixes its length or forbids duplicate ids.
		/// </summary>
		[ProtoMember(3)]
		public int[] Members;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqSetTeamEndless : MessageBase
    {
        [ProtoMember(1)]
        public byte TeamId;
		[ProtoMember(2)]
		public int[] Tanks;
        [ProtoMember(3)]
        public int[] Members;
    }
}
