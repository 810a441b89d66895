/*
 * Protobuf request sending the whole UserConfigFlag value from GameCommon.Model in one field.
 */
using Core.Message;
using GameCommon.Model;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqUpdateConfig : MessageBase
    {
        [ProtoMember(1)] public UserConfigFlag UserConfigFlag;
    }
}
