/*
 * Protobuf contract message holding, under tag 1, a list of nested Character entries, each pairing
 * a character id with a 16-bit level.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrGetRecommendedUserList : MessageBase
    {
        [ProtoContract]
        public class Character
        {
            [ProtoMember(1)]
            public int CharacterId;

            [ProtoMember(2)]
            public Int16 Level;
        }

        [ProtoMember(1)]
        public List<Character> Characters;
    }
}
