/*
 * Protobuf message under alias 23 holding one map from AuthType to a string token.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(23)]
    [ProtoContract]
    public class PqCheckAuth : MessageBase
    {
        /// null이면 모두 체크
        [ProtoMember(1)] public Dictionary<AuthType, string> AuthMap;
    }
}
