/*
 * Protobuf report under alias 31 describing the client device: OS, push token, ids, hardware
 * strings, country, language and UTC offset.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(31)]
    [ProtoContract]
    public class PqReportDevice : MessageBase
    {
        /// <summary>
        /// Int hash of the device data, the same type as PrLogin.DeviceDataHash.
        /// </summary>
        [ProtoMember(1)] public int DataHash;
        [ProtoMember(2)] public OsType Os;
        [ProtoMember(3)] public string PushToken;
        [ProtoMember(4)] public string DeviceId;
        
        [ProtoMember(5)] public string PhoneNumber;
        [ProtoMember(6)] public string Model;
        [ProtoMember(7)] public string SysOs;
        [ProtoMember(8)] public string SysProcessor;
        [ProtoMember(9)] public string SysGraphic;
        [ProtoMember(10)] public string Country;
        [ProtoMember(11)] public string Language;
        /// <summary>
        /// Offset in minutes held as a short. For example, UTC+9 is 540, and negative offsets fit
        /// as well.
        /// </summary>
        [ProtoMember(12)] public short UtcOffsetMinute;
        [ProtoMember(13)] public string AdvertisingId;
    }
}
