/*
 * Private chat contracts for listing requests, confirming one by request id with an Ok flag,
 * joining and leaving a private channel, and listing a channel's users. PrivateChatRequest has no
 * TypeAlias and is the element type of PrGetPrivateChatRequests.Requests.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// Record tying a 64-bit request id to a channel, a user id and a user count. Its tags must
    /// stay stable because it is serialized inside the list reply.
    /// </summary>
    [ProtoBuf.ProtoContract]
	public class PrivateChatRequest
	{
		[ProtoMember(1)]
		public long RequestId;
		[ProtoMember(2)]
		public long Channel;
		[ProtoMember(3)]
		public int Uid;
		[ProtoMember(4)]
		public int UserCount;
	}

	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqGetPrivateChatRequests : MessageBase
	{
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PrGetPrivateChatRequests : MessageBase
	{
		[ProtoMember(1)]
		public List<PrivateChatRequest> Requests;
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqConfirmPrivateChatRequest : MessageBase
	{
		[ProtoMember(1)]
		public long RequestId;
		/// <summary>
		/// False is the protobuf default and is not written, so the receiver sees false whether it
		/// was sent or left unset.
		/// </summary>
		[ProtoMember(2)]
		public bool Ok;
	}

	[TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PrConfirmPrivateChatRequest : MessageBase
	{
		[ProtoMember(1)]
		public int UserCount;
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqJoinPrivateChatChannel : MessageBase
	{
		[ProtoMember(1)]
		public long Channel;
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PrJoinPrivateChatChannel : MessageBase
	{
		[ProtoMember(1)]
		public int UserCount;
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
	public class PqLeavePrivateChatChannel : MessageBase
	{
		[ProtoMember(1)]
		public long Channel;
	}

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqGetChatChannelUsers : MessageBase
    {
        [ProtoMember(1)]
        public long Channel;
        [ProtoMember(2)]
        public GameCommon.Model.ChatChannelType Type;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrGetChatChannelUsers : MessageBase
    {
        /// <summary>
        /// Deserializing into a HashSet drops repeated uids, so the receiver never holds
        /// duplicates.
        /// </summary>
        [ProtoMember(1)]
        public System.Collections.Generic.HashSet<int> Uids;
    }
}
