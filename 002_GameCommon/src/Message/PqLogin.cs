using Core.Message;
using Core.Utility;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(15)]
    [ProtoContract]
    public class PqLogin : MessageBase
    {
        /// <summary>
        /// AuthType이 Simple이면 signature가 없고 서버에 매번 uid를 갱신해서 보냄
        /// 원래는 문제가 있어서 엔트리가 1개인 경우에만 허용하려고 했지만, 테스트를 위해서 일단 보류함
        /// </summary>
        [ProtoMember(1)] public AuthType AuthType;
        [ProtoMember(2)] public string AuthToken;
        [ProtoMember(3)] public string DeviceModel;
        [ProtoMember(4)] public OsType DeviceOs;
        [ProtoMember(5)] public MarketType Market;
        /// 가입할때만 유효한 값 쓰임. Locale이 결정될 수 있는 정보를 전송할 것.
        [ProtoMember(6)] public string Country;
        [ProtoMember(7)] public LocaleCode Locale;
        [ProtoMember(8)] public string PhoneNumber;
        /// <summary>
        /// An unsent AdditionalAuthType decodes as the enum's zero value, so absence cannot be told
        /// apart from that value.
        /// </summary>
        [ProtoMember(9)] public AuthType AdditionalAuthType;
        /// <summary>
        /// Unsent version fields decode as 0.
        /// </summary>
        [ProtoMember(10)] public int ClientAppVersion;
        [ProtoMember(11)] public int ClientBuildNumber;
    }
}
