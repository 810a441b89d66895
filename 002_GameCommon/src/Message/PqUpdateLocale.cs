/*
 * Protobuf request sending one LocaleCode, the same type as PqLogin.Locale.
 */
using Core.Message;
using Core.Utility;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqUpdateLocale : MessageBase
    {
        [ProtoMember(1)] public LocaleCode Locale;
    }
}
