/*
 * Protobuf contract message holding a list of UserDigestData entries under tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrSearchRecommendedAdventurer : MessageBase
    {
        [ProtoMember(1)]
        public List<UserDigestData> AdventurerList;
    }
}
