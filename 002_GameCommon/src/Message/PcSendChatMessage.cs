/*
 * Two chat message contracts, one received and one sent, each keyed by a string channel. The
 * received form carries ChatMessageInfo as a plain string rather than a structured type.
 */
using Core.Message;
using ProtoBuf;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PcRecvChatMessage : MessageBase
    {
        [ProtoMember(1)]
        public string Channel;
        [ProtoMember(2)]
        public string ChatMessageInfo;
    }
	
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqSendChatMessage : MessageBase
    {
        [ProtoMember(1)]
        public string Channel;
        [ProtoMember(2)]
        public string Message;
    }
}
