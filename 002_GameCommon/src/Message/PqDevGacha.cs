/*
 * Protobuf contract message with a product id and a 16-bit Count, so a count above 32767 cannot be
 * expressed.
 */
using System;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevGacha : MessageBase
    {
        [ProtoMember(1)]
        public int ProductId;

        [ProtoMember(2)]
        public Int16 Count;
    }
}
