using System;
using ProtoBuf;

namespace Core.Utility
{
    // 게임 서비스의 현재 시각. 서버가 PcFirst 로 보낸 SyncData 를 적용하면 서버 기준 시각을 따른다.
    public static class Clock
    {
        [ProtoContract]
        public struct SyncData
        {
            [ProtoMember(1)] public DateTime SystemUtcNow;              // 서버의 UTC 현재 시각
            [ProtoMember(2)] public TimeSpan ShiftOffset;               // 시각 이동량
            [ProtoMember(3)] public int Scale;                          // 시간 배율 (0, 1 = 배율 없음)
            [ProtoMember(4)] public DateTime ScaleOrigin;               // 배율이 적용되기 시작한 UTC 시각
            [ProtoMember(5)] public string ServiceTimeZoneId;           // 서비스 시간대
            [ProtoMember(6)] public TimeSpan ServiceTimeBaseUtcOffset;  // 시간대를 찾을 수 없을 때 쓰는 UTC 오프셋
        }

        private static SyncData _data;
        private static TimeSpan _serverOffset;
        private static TimeZoneInfo _timeZone;

        public static void Apply(SyncData data)
        {
            _data = data;
            // 동기화 데이터는 UTC 다: Kind 가 무엇이든 UTC 로 본다
            _data.ScaleOrigin = DateTime.SpecifyKind(data.ScaleOrigin, DateTimeKind.Utc);
            _serverOffset = data.SystemUtcNow == default(DateTime) ? TimeSpan.Zero : data.SystemUtcNow - DateTime.UtcNow;
            _timeZone = null;
            if (!string.IsNullOrEmpty(data.ServiceTimeZoneId))
            {
                try { _timeZone = TimeZoneInfo.FindSystemTimeZoneById(data.ServiceTimeZoneId); }
                catch (Exception) { _timeZone = null; }
            }
        }

        public static DateTime ServiceNow
        {
            get
            {
                var utc = DateTime.UtcNow + _serverOffset + _data.ShiftOffset;
                if (_data.Scale > 1 && utc > _data.ScaleOrigin)
                    utc = _data.ScaleOrigin + TimeSpan.FromTicks((utc - _data.ScaleOrigin).Ticks * _data.Scale);
                if (_timeZone != null)
                    return DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(utc, _timeZone), DateTimeKind.Unspecified);
                return DateTime.SpecifyKind(utc + _data.ServiceTimeBaseUtcOffset, DateTimeKind.Unspecified);
            }
        }
    }
}
