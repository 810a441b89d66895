/*
 * A field-less request; its type is the whole message content.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqProcessDayChange : MessageBase
    {
    }
}
