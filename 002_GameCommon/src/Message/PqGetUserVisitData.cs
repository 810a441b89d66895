/*
 * Request naming a single user by integer uid for that user's visit data.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqGetUserVisitData : MessageBase
    {
        [ProtoMember(1)]
        public int Uid;
    }
}
