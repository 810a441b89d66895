using System.Collections.Generic;
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// Pending friend requests of a user; each request's Type tells its direction.
    /// </summary>
    [ProtoContract]
    public class FriendRequestData
    {
        [ProtoContract]
        public class FriendRequest
        {
            [ProtoMember(1)]
            public int RequestId;

            [ProtoMember(2)]
            public int FriendUid;

            [ProtoMember(3)]
            public FriendRequestType Type;
        }

        [ProtoMember(1)]
        public List<FriendRequest> Requests;
    }
}
