/*
 * Protobuf request carrying a single PhotoUrl string in field 1.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqUpdatePhotoUrl : MessageBase
    {
        [ProtoMember(1)] public string PhotoUrl;
    }
}
