using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// Fixed alias 27; device fields at tags 4 to 7 decode as null or zero when the client leaves
    /// them unset.
    /// </summary>
    [TypeAlias(27)]
    [ProtoContract]
    public class PqBindAuth : MessageBase
    {
        [ProtoMember(1)] public AuthType AuthType;
        [ProtoMember(2)] public string AuthToken;
        
        /// AuthToken에 대한 체크 시 추가적으로 체크되는 authType
        [ProtoMember(3)] public Dictionary<AuthType, string> AuthMap;
        /// registerAuth에서 전송되는 device 정보.
        /// 게스트 계정을 만드는 경우 이 값이 없으면 데이터가 없음.
        [ProtoMember(4)] public string DeviceModel;
        [ProtoMember(5)] public OsType DeviceOs;
        [ProtoMember(6)] public int ClientBuildNumber;
        [ProtoMember(7)] public string Country;
    }
}
