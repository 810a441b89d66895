/*
 * Protobuf request naming a ShopProductType, plus the JackpotBoxInfo entry type.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqGetJackpotBoxInfo : MessageBase
    {
        [ProtoMember(1)] public ShopProductType ShopProductType;
    }
    
    /// <summary>
    /// Has no TypeAlias attribute and appears nested in the list of PrGetJackpotBoxInfo, holding
    /// display order, box id and remaining count.
    /// </summary>
    [ProtoContract]
    public class JackpotBoxInfo
    {
        [ProtoMember(1)] public int DisplayOrder;
        [ProtoMember(2)] public int JackpotBoxId;
        [ProtoMember(3)] public int RemainingCount;
    }
}
