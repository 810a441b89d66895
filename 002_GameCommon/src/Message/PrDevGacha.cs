/*
 * Protobuf contract message holding a list of character ids under tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrDevGacha : MessageBase
    {
        [ProtoMember(1)]
        public List<int> CharacterIds;
    }
}
