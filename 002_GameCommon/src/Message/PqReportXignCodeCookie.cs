/*
 * Protobuf message under alias 17 carrying one Cookie string in field 1.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(17)]
    [ProtoContract]
    public class PqReportXignCodeCookie : MessageBase
    {
        [ProtoMember(1)] public string Cookie;
    }
}
