/*
 * Protobuf contract message carrying one integer TargetKey under tag 1.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevMissionReset : MessageBase
    {
        [ProtoMember(1)]
        public int TargetKey;
    }
}
