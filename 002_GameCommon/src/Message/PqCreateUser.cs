/*
 * Contracts for creating a user from a name, an initial character id and config flags, returning
 * the created context as raw bytes. Also holds a name check request and an empty unregister
 * request.
 */
using ProtoBuf;
using Core.Utility;
using Core.Message;
using GameCommon.Data;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqCreateUser : MessageBase
    {
        [ProtoMember(1)]
        public string Name;
        [ProtoMember(2)]
        public int CharacterInitialId;
        [ProtoMember(3)]
        public UserConfigFlag UserConfigFlag;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PrCreateUser : MessageBase
    {
        /// <summary>
        /// Opaque bytes: this type fixes no format, so the receiver has to decode them the same way
        /// the sender encoded them.
        /// </summary>
        [ProtoMember(1)]
        public byte[] UserContext;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqCheckCreateUserName : MessageBase
    {
        [ProtoMember(1)]
        public string Name;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqUnregister : MessageBase
    {
    }
}
