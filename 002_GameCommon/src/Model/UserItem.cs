/*
 * Protobuf record of one owned item with its time, character id, flag byte, level and exp, power
 * level, transcendence values and packed awakening data. Setters are internal. SetTime and
 * SetProtected return the same instance when nothing changes and a full copy otherwise. Character
 * resolves CharacterId through Character.Table on every read.
 */
using GameCommon.Data;
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// ユーザが所有するアイテム(キャラクター)を保有します。
    /// </summary>
    [ProtoContract]
    public class UserItem
    {
        /// <summary>
        /// Bit 0 of Flag; SetProtected leaves the other bits untouched.
        /// </summary>
        const byte ProtectedFlag = 1 << 0;

        [ProtoMember(1)]
        public System.DateTime Time { get; internal set; }

        [ProtoMember(2)]
        public int CharacterId { get; internal set; }

        [ProtoMember(3)]
        public byte Flag { get; internal set; }

        [ProtoMember(4)]
        public short Level { get; internal set; }

        [ProtoMember(5)]
        public int Exp { get; internal set; }

        [ProtoMember(6)]
        public short PowerLevel { get; internal set; }

        [ProtoMember(7)]
        public byte Transcendence { get; internal set; }

        [ProtoMember(8)]
        public int TranscendenceExp { get; internal set; }

        /// <summary>
        /// Four awakening slots packed one per byte, as GameRule.GetAwakeningValue reads them.
        /// </summary>
        [ProtoMember(9)]
        public int AwakeningData { get; internal set; }

        public Character Character => Character.Table[CharacterId];

        public UserItem()
        {
        }
        public UserItem(System.DateTime time, int characterId, byte flag, short level, int exp, short powerLevel, byte transcendence, int transcendenceExp, int awakeningData)
        {
            this.Time = time;
            this.CharacterId = characterId;
            this.Flag = flag;
            this.Level = level;
            this.Exp = exp;
            this.PowerLevel = powerLevel;
            this.Transcendence = transcendence;
            this.TranscendenceExp = transcendenceExp;
            this.AwakeningData = awakeningData;
        }

        public UserItem SetTime(System.DateTime value)
        {
            if (Time == value) return this;
            else return new UserItem(value, CharacterId, Flag, Level, Exp, PowerLevel, Transcendence, TranscendenceExp, AwakeningData);
        }
        public UserItem SetProtected(bool value)
        {
            // Example: Flag 0x04 with true gives 0x05, and 0x05 with false gives 0x04. The result
            // is cast back to byte because the bit operators yield int.
            var flag = (byte)(value ? Flag | ProtectedFlag : Flag & ~ProtectedFlag);
            if (Flag == flag) return this;
            else return new UserItem(Time, CharacterId, flag, Level, Exp, PowerLevel, Transcendence, TranscendenceExp, AwakeningData);
        }
    }
}
