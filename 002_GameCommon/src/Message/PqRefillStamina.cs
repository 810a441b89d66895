using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary> 요청으로 충전됨.-_-
    /// 서버에서 오토로 충전은 없음.</summary>
    [TypeAlias]
    [ProtoContract]
    public class PqRefillStamina : MessageBase
    {
    }
}
