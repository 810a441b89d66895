/*
 * Protobuf message under alias 22 carrying a list of DynDataDigest entries, like those in PrLogin
 * and PrCheckAuth.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(22)]
    [ProtoContract]
    public class PrBindSession : MessageBase
    {
        [ProtoMember(1)] public List<DynDataDigest> DynDataDigests;
    }
}
