/*
 * Holds a soul stone count serialized by protobuf-net; SetCount returns this instance if the count
 * is unchanged and otherwise a new one, so callers must keep the result.
 */
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// ユーザが所有する魂石を保有します。
    /// </summary>
    [ProtoContract]
    public class UserSoulStone
    {
        [ProtoMember(1)]
        public short Count { get; internal set; }

        public UserSoulStone()
        {
        }
        public UserSoulStone(short count)
        {
            this.Count = count;
        }

        public UserSoulStone SetCount(short value)
        {
            if (Count == value) return this;
            else return new UserSoulStone(value);
        }
    }
}
