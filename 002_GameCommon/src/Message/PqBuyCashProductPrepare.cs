using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// 인앱 결재의 경우 클라이언트에서 결재 요청을 하기 전에 서버에 PqBuyCashProductPrepare 던져서 tid를 세팅해줘야
    /// 현재 플랫폼이 IOS라면 PqBuyCashProduct 에서 TID필드로 전달해 PC에서 구매 로그, 매출 로그에 남기고 verify과정에서
    /// Base64로 Encoding한 base64Receipt 필드를 파싱해서 구매 로그와 PC의 매출 로그에 남긴다
    /// 안드로이드라면 PC에서 생성한 영수증 TID가 OID(OrderId) Field로 날라오기 때문에 verify과정에서 인코딩된 구매 로그에 기록ㅅ
    /// </summary>
    [TypeAlias]
    [ProtoContract]
    public class PqBuyCashProductPrepare : MessageBase
    {
        /// <summary>
        /// Sent before the store purchase; the Tid from PrBuyCashProductPrepare goes back in
        /// PqBuyCashProduct.Tid.
        /// </summary>
        [ProtoMember(1)] public int ProductId;
        [ProtoMember(2)] public MarketType Market;
    }
}
