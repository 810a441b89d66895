/*
 * Protobuf request sending the coupon text together with an AuthType and its token, the same two
 * fields PqUnauthentication carries.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqUseCoupon : MessageBase
    {
        [ProtoMember(1)] public string CouponText;
        [ProtoMember(2)] public AuthType AuthType;
        [ProtoMember(3)] public string AuthToken;
    }
}
