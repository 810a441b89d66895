using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// Same fields as PrRegisterAuth minus the bonus map, but the tags start at 1, so the two
    /// cannot be read as each other on the wire.
    /// </summary>
    [TypeAlias(28)]
    [ProtoContract]
    public class PrBindAuth : MessageBase
    {
        /// 일단 AuthType에 연결된 uid가 계정을 대표한다고 간주.
        /// 그런데, 그 계정이 AuthMap으로 찾을 수 있는 다른 UID로도 접근할 수 있게 되엇다고 가정하는 동작이 이 메세지, 그래서 create임.
        /// register auth는 두 계정의 AuthType에 대한 엔트리가 모두 있을 때에만 수행됨.
        [ProtoMember(1)] public int CurrentUid;
        /// AuthToken이 속한 authType.
        [ProtoMember(2)] public AuthType AuthType;
        /// 값이 있으면 ChangeUid 로 판단.
        [ProtoMember(3)] public int ChangeUid;
    }
}
