/*
 * Holds one purchase record serialized by protobuf-net; outside its assembly it is read-only, and
 * the Set methods return this instance when the value is unchanged and otherwise a new copy with
 * that one field replaced, so callers must keep the returned object.
 */
using ProtoBuf;

namespace GameCommon.Model {
    /// <summary>
    /// 購入状況を保有します。
    /// </summary>
    [ProtoContract]
    public class UserPurchase {
        [ProtoMember(1)]
        public System.DateTime PurchaseTime { get; internal set; }

        [ProtoMember(2)]
        public short MonthlyCount { get; internal set; }

        public UserPurchase() { }

        public UserPurchase(System.DateTime purchaseTime, short monthlyCount = 0) {
            this.PurchaseTime = purchaseTime;
            this.MonthlyCount = monthlyCount;
        }

        public UserPurchase SetPurchaseTime(System.DateTime purchaseTime) {
            if (PurchaseTime == purchaseTime) return this;
            else return new UserPurchase(purchaseTime, MonthlyCount);
        }
        public UserPurchase SetMonthlyCount(short monthlyCount) {
            if (MonthlyCount == monthlyCount) return this;
            else return new UserPurchase(PurchaseTime, monthlyCount);
        }
    }
}
