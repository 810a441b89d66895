/*
 * Protobuf contract message whose only field is a list of item ids, serialized under tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevDeleteItem : MessageBase
    {
        [ProtoMember(1)]
        public List<int> ItemIds;
    }
}
