/*
 * Protobuf message contracts for hall-of-fame data: the Pq classes carry no fields, so their type
 * alone identifies them, while each Pr class carries lists of HallOfFameList rankings.
 */
using System.Collections.Generic;
using ProtoBuf;
using TypeAlias;
using Core.Message;


namespace GameCommon.Message
{
    [ProtoContract]
    public class FestivalRegionPair
    {
        [ProtoMember(1)] public int FestivalId;
        [ProtoMember(2)] public int RegionId;
    }

    [ProtoContract]
    public class GuildReputationData
    {
        [ProtoMember(1)] public int GuildId;
        [ProtoMember(2)] public int Reputation;
    }

    [TypeAlias]
    [ProtoContract]
    public class PqHordeDailyHallOfFame : MessageBase
    {
    }

    [TypeAlias]
    [ProtoContract]
    public class PrHordeDailyHallOfFame : MessageBase
    {
        [ProtoMember(1)] public List<HallOfFameList> DailyList;
    }

    [TypeAlias]
    [ProtoContract]
    public class PqHordeWeeklyHallOfFame : MessageBase
    {
    }

    [TypeAlias]
    [ProtoContract]
    public class PrHordeWeeklyHallOfFame : MessageBase
    {
        [ProtoMember(1)] public List<HallOfFameList> WeeklyList;
    }

    [TypeAlias]
    [ProtoContract]
    public class PqEventHallOfFame : MessageBase
    {
    }

    [TypeAlias]
    [ProtoContract]
    public class PrEventHallOfFame : MessageBase
    {
        /// <summary>
        /// EventList and RankerList are independent lists with no field tying an event entry to a
        /// ranker entry; any pairing between them, such as by index, rests on the code that fills
        /// and reads them.
        /// </summary>
        [ProtoMember(1)] public List<FestivalRegionPair> EventList;
        [ProtoMember(2)] public List<HallOfFameList> RankerList;
    }

    [TypeAlias]
    [ProtoContract]
    public class PqGuildReputationHallOfFame : MessageBase
    {
    }
}
