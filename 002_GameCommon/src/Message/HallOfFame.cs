/*
 * Protobuf contracts for a ranking table: HallOfFameList maps int keys to HallOfFameData entries,
 * each holding a Uid, a Score and a PlayInfo that lists the characters used, with their level,
 * power level, transcendence and awakening values, plus a tank id.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GameCommon.Message
{
    [ProtoContract]
    public class HallOfFameData
    {
        [ProtoContract]
        public class Character
        {
            [ProtoMember(1)] public int CharacterId;
            [ProtoMember(2)] public short Level;
            [ProtoMember(3)] public short PowerLevel;
            [ProtoMember(4)] public byte Transcendence;
            [ProtoMember(5)] public int AwakeningData;
        }

        [ProtoContract]
        public class PlayInfo
        {
            [ProtoMember(1)] public List<Character> Characters;
            [ProtoMember(2)] public int TankId;
        }

        [ProtoMember(1)] public int Uid;
        [ProtoMember(2)] public PlayInfo Info;
        [ProtoMember(3)] public int Score;
    }

    [ProtoContract]
    public class HallOfFameList
    {
        [ProtoMember(1)] public Dictionary<int, HallOfFameData> Rankers;
    }
}
