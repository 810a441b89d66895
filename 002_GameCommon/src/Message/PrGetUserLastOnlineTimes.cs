/*
 * Reply carrying three separate arrays: uids, last online times and coplay cool times. Nothing in
 * the type forces their lengths to match.
 */
using ProtoBuf;
using Core.Message;
using System;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrGetUserLastOnlineTimes : MessageBase
    {
        [ProtoMember(1)]
        public int[] Uids;
        [ProtoMember(2)]
        public DateTime[] LastOnlineTimes;
        [ProtoMember(3)]
        public short[] CoplayCoolTimes;
    }
}
