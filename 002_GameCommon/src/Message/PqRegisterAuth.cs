/*
 * Protobuf message under alias 25 sending one AuthType, its token and a map of further AuthType
 * tokens. These match the first three fields of PqBindAuth.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(25)]
    [ProtoContract]
    public class PqRegisterAuth : MessageBase
    {
        [ProtoMember(1)] public AuthType AuthType;
        [ProtoMember(2)] public string AuthToken;
        
        /// AuthToken에 대한 체크 시 추가적으로 체크되는 authType
        [ProtoMember(3)] public Dictionary<AuthType, string> AuthMap;
    }
}
