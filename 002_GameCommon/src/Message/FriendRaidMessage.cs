/*
 * Message classes for friend raid instances, each serialized with protobuf-net through its
 * ProtoContract and ProtoMember attributes. Some carry one FriendRaidData or a list of them, some
 * carry no fields at all, and some carry only an instance id with a few integer or time values.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using Core.Message;
using TrackableData;
using TrackableData.Protobuf;
using TypeAlias;

namespace GameCommon.Message
{
	[ProtoContract]
	[TypeAlias]
	public class PrGetFriendRaidInstance : MessageBase
	{
		/// <summary>
		/// The number in each ProtoMember is the field's wire tag, so changing or reusing one
		/// breaks decoding by peers built with the old tags.
		/// </summary>
		[ProtoMember(1)]
		public FriendRaidData Instance;
	}

	[ProtoContract]
	[TypeAlias]
	public class PqGetFriendRaidInstanceList : MessageBase
	{
	}

	[ProtoContract]
	[TypeAlias]
	public class PrGetFriendRaidInstanceList : MessageBase
	{
		[ProtoMember(1)]
		public List<FriendRaidData> Instances;
	}

	[ProtoContract]
	[TypeAlias]
	public class PcFriendRaidDataFound : MessageBase
	{
		[ProtoMember(1)]
		public FriendRaidData Instance;
	}

	[ProtoContract]
	[TypeAlias]
	public class PcFriendRaidDataCleared : MessageBase
	{
		/// <summary>
		/// Only the instance id is sent here, not a full FriendRaidData.
		/// </summary>
		[ProtoMember(1)]
		public int InstanceId;
		[ProtoMember(2)]
		public int FinisherUid;
		[ProtoMember(3)]
		public DateTime FinishTime;
	}

	[ProtoContract]
	[TypeAlias]
	public class PcFriendRaidDataUpdated : MessageBase
	{
		[ProtoMember(1)]
		public int InstanceId;
		[ProtoMember(2)]
		public int PlayerUid;
		[ProtoMember(3)]
		public int BossHp;
	}

	[ProtoContract]
	[TypeAlias]
	public class PcAddFriendRaidInstances : MessageBase
	{
		[ProtoMember(1)]
		public List<FriendRaidData> Instances;
	}

	[ProtoContract]
	[TypeAlias]
	public class PqCreateTutorialFriendRaid : MessageBase
	{
	}

	[ProtoContract]
	[TypeAlias]
	public class PrCreateTutorialFriendRaid : MessageBase
	{
		[ProtoMember(1)]
		public FriendRaidData Instance;
	}

}
