/*
 * Protobuf purchase request carrying the product id, the market, a long Tid of the same type as
 * PrBuyCashProductPrepare.Tid, and the receipt key in encrypted and JSON forms. Price and Date are
 * plain strings, not numbers or DateTime.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqBuyCashProduct : MessageBase
    {
        [ProtoMember(1)] public int ProductId;
        [ProtoMember(2)] public long Tid;
        [ProtoMember(3)] public MarketType Market;
        [ProtoMember(4)] public string Price;
        [ProtoMember(5)] public string ReceiptKey;
        [ProtoMember(6)] public string ReceiptEncrypted;
        [ProtoMember(7)] public string ReceiptJson;
        [ProtoMember(8)] public string StoreProductId;
        [ProtoMember(9)] public string Date;
    }
}
