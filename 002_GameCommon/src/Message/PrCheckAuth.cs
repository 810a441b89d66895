/*
 * Protobuf message under alias 24 mapping each AuthType to an int uid, plus the DynDataDigest list
 * that PrLogin also carries.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(24)]
    [ProtoContract]
    public class PrCheckAuth : MessageBase
    {
        /// null이면 전부 없다는 얘기
        [ProtoMember(1)] public Dictionary<AuthType, int> UidMap;
        [ProtoMember(2)] public List<DynDataDigest> DynDataDigests;
    }
}
