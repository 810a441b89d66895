/*
 * Protobuf message under alias 29 sending one AuthType with its token, the same pair that PqLogin
 * opens with.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(29)]
    [ProtoContract]
    public class PqUnauthentication : MessageBase
    {
        [ProtoMember(1)] public AuthType AuthType;
        [ProtoMember(2)] public string AuthToken;
    }
}
