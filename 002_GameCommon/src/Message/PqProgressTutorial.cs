/*
 * Protobuf request pairing a UserTutorial with a UserTutorialProgress from GameCommon.Model, both
 * serialized as nested members.
 */
using Core.Message;
using GameCommon.Data;
using GameCommon.Model;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqProgressTutorial : MessageBase
    {
        [ProtoMember(1)] public UserTutorial Tutorial;
        [ProtoMember(2)] public UserTutorialProgress TutorialProgress;
    }
}
