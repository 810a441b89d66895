/*
 * Protobuf contract message with a single integer RegionId under tag 1.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqGetEventRegionRankings : MessageBase
    {
        [ProtoMember(1)]
        public int RegionId;
    }
}
