/*
 * Protobuf contract message carrying one 16-bit TargetRank value under tag 1.
 */
using System;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevMissionReplaceAll : MessageBase
    {
        [ProtoMember(1)]
        public Int16 TargetRank;
    }
}
