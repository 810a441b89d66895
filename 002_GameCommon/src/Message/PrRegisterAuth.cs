using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(26)]
    [ProtoContract]
    public class PrRegisterAuth : MessageBase
    {
        /// FirstSignInBonus에 대한 key->value, whiteList에 있는 authType 외에 모두 같은 reward를 적용함
        [ProtoMember(1)] public Dictionary<AuthType, Goods> FirstSignInBonusList;
        /// 일단 AuthType에 연결된 uid가 계정을 대표한다고 간주.
        /// 그런데, 그 계정이 AuthMap으로 찾을 수 있는 다른 UID로도 접근할 수 있게 되엇다고 가정하는 동작이 이 메세지, 그래서 create임.
        /// register auth는 두 계정의 AuthType에 대한 엔트리가 모두 있을 때에만 수행됨.
        [ProtoMember(2)] public int CurrentUid;
        [ProtoMember(3)] public AuthType AuthType;
        /// 값이 있으면 ChangeUid 로 판단.
        [ProtoMember(4)] public int ChangeUid;
    }
}
