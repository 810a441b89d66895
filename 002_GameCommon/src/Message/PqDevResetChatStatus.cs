/*
 * Protobuf contract message with no fields, so sending it carries only its type.
 */
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevResetChatStatus : MessageBase
    {
    }
}
