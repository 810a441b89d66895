using System;

namespace Core.Utility
{
    // 게임 서비스의 현재 시각. 서버가 PcFirst 로 보낸 SyncData 를 적용하면 서버 기준 시각을 따른다.
    public static class Clock
    {
        public struct SyncData
        {
            public DateTime SystemUtcNow;               // 서버의 UTC 현재 시각
            public TimeSpan ShiftOffset;                // 시각 이동량
            public int Scale;                           // 시간 배율 (0, 1 = 배율 없음)
            public DateTime ScaleOrigin;                // 배율이 적용되기 시작한 시각
            public string ServiceTimeZoneId;            // 서비스 시간대
            public TimeSpan ServiceTimeBaseUtcOffset;   // 시간대를 찾을 수 없을 때 쓰는 UTC 오프셋
        }

        private static SyncData _data;
        private static TimeSpan _serverOffset;
        private static TimeZoneInfo _timeZone;

        public static void Apply(SyncData data)
        {
            _data = data;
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
