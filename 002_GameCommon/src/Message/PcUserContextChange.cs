/*
 * Wraps a user context change as an opaque byte array. Whoever reads UserContextChange must decode
 * it with the same scheme the sender used.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using Core.Utility;
using GameCommon.Data;
using TrackableData.Protobuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PcUserContextChange : MessageBase
    {
        [ProtoMember(1)]
        public byte[] UserContextChange;
    }
}
