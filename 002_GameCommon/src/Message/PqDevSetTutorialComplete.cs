/*
 * Empty protobuf contract message: only its type is sent, with no field values.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevSetTutorialComplete : MessageBase
    {
    }
}
