/*
 * Protobuf record of one friend relation with its last coplay time, coplay cooldown, registration
 * time and reward count. Code outside the assembly cannot assign the properties and changes values
 * through Set methods that return copies.
 */
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// フレンドとの関係を保有します。
    /// </summary>
    [ProtoContract]
    public class UserFriend
    {
        [ProtoMember(1)]
        public System.DateTime CoplayLastTime { get; internal set; }

        /// <summary>
        /// 分単位
        /// </summary>
        [ProtoMember(2)]
        public short CoplayCoolTime { get; internal set; }

        [ProtoMember(3)]
        public System.DateTime RegisterTime { get; internal set; }

        [ProtoMember(4)]
        public byte RewardCount { get; internal set; }

        /// <summary>
        /// GameCommonSerializer.Read builds the object with this constructor and then assigns each
        /// field it finds.
        /// </summary>
        public UserFriend()
        {
        }
        public UserFriend(System.DateTime coplayLastTime, short coplayCoolTime, System.DateTime registerTime, byte rewardCount)
        {
            this.CoplayLastTime = coplayLastTime;
            this.CoplayCoolTime = coplayCoolTime;
            this.RegisterTime = registerTime;
            this.RewardCount = rewardCount;
        }

        public UserFriend SetCoplayCoolTime(short value)
        {
            // An unchanged value returns the same instance, so no copy is made and reference
            // equality shows that nothing changed.
            if (CoplayCoolTime == value) return this;
            else return new UserFriend(CoplayLastTime, value, RegisterTime, RewardCount);
        }
        public UserFriend SetRewardCount(byte value)
        {
            if (RewardCount == value) return this;
            else return new UserFriend(CoplayLastTime, CoplayCoolTime, RegisterTime, value);
        }
    }
}
