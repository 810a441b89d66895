/*
 * Protobuf message listing JackpotBoxInfo entries, each with a display order, a box id and a
 * remaining count.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PrGetJackpotBoxInfo : MessageBase
    {
        [ProtoMember(1)] public List<JackpotBoxInfo> JackpotBoxInfos;
    }
}
