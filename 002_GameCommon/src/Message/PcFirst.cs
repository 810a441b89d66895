/*
 * Protobuf contract holding two integer keys, clock sync data, app and country codes and a min/max
 * app version pair. Its TypeAlias attribute gives the explicit alias number 1.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias(1), ProtoBuf.ProtoContract]
    public class PcFirst : MessageBase
    {
        [ProtoMember(1)]
        public int WrapKey1;
        [ProtoMember(2)]
        public int WrapKey2;
        [ProtoMember(3)]
        public Core.Utility.Clock.SyncData ClockSyncData;
		[ProtoMember(4)]
		public int AppCode;
		[ProtoMember(5)]
		public int SzId;
		[ProtoMember(6)]
		public int CountryCode;
		[ProtoMember(7)]
		public short RequiredAppVersionMin;
		[ProtoMember(8)]
		public short RequiredAppVersionMax;
    }
}
