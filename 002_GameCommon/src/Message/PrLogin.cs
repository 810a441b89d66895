using System;
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// Fixed alias 16 answers PqLogin under alias 15.
    /// </summary>
    [TypeAlias(16)]
    [ProtoContract]
    public class PrLogin : MessageBase
    {
        [ProtoMember(1)] public long SessionToken;
        /// Auth에 쓰이는 ID, simple login id
        [ProtoMember(2)] public string AuthId;
        /// IOS game center only
        [ProtoMember(3)] public string AuthLoginId;
        [ProtoMember(4)] public string AuthName;
        [ProtoMember(5)] public int Uid;
        /// 쿠키: 항상 보냄, 클라이언트는 이걸 저장하고 있다가 다음 접속엔 보냄
        [ProtoMember(6)] public byte[] UserContext;
        [ProtoMember(7)] public DateTime RegisterTime;
        [ProtoMember(8)] public DateTime LastLoginTime;
        [ProtoMember(9)] public int DeviceDataHash;
        [ProtoMember(10)] public string XignCodeSeed;
        [ProtoMember(11)] public int IncomingFame;
        [ProtoMember(12)] public string BanInfo;
        [ProtoMember(13)] public bool IsDayChanged;
        /// <summary>
        /// An empty DynDataDigests decodes as null, so check for null before iterating.
        /// </summary>
        [ProtoMember(14)] public List<DynDataDigest> DynDataDigests;
    }
}
