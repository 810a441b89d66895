/*
 * Reply wrapping a single UserVisitData record under tag 1.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrGetUserVisitData : MessageBase
    {
        [ProtoMember(1)]
        public UserVisitData UserData;
    }
}
