/*
 * Dev-prefixed requests that do the following: upload a raw user context change, delete the user,
 * grant items built from explicit stats, and add amounts of gold, fame, medals or endless stars.
 * PqDevGainItem sends a list of nested Item records, and PrDevGainItem returns a list of integer
 * ids.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using Core.Utility;
using GameCommon.Data;
using TrackableData.Protobuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevUploadUserChange : MessageBase
    {
        [ProtoMember(1)]
        public byte[] UserContextChange;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevDeleteUser : MessageBase
    {
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevGainItem : MessageBase
    {
        [ProtoContract]
        public class Item
        {
            [ProtoMember(1)]
            public int CharacterId;
            [ProtoMember(2)]
            public short Level;
            [ProtoMember(3)]
            public int Exp;
            [ProtoMember(4)]
            public short PowerLevel;
            [ProtoMember(5)]
            public byte Transcendence;
        }

        [ProtoMember(1)]
        public System.Collections.Generic.List<Item> Items;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrDevGainItem : MessageBase
    {
        [ProtoMember(1)]
        public System.Collections.Generic.List<int> ItemIds;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevGainGold : MessageBase
    {
        /// <summary>
        /// Amount is a signed int, and nothing in this type restricts it to positive values.
        /// </summary>
        [ProtoMember(1)]
        public int Amount;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevGainFame : MessageBase
    {
        [ProtoMember(1)]
        public int Amount;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevGainMedal : MessageBase
    {
        [ProtoMember(1)]
        public int Amount;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqDevGainEndlessStar : MessageBase
    {
        [ProtoMember(1)]
        public int Amount;
    }
}
