/*
 * Requests that consume a post by id. One names the character to pick and the other supplies the
 * new name string, both under tags 1 and 2.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqUseCharacterPickTicket : MessageBase
    {
        [ProtoMember(1)]
        public int PostId;
        [ProtoMember(2)]
        public int CharacterId;
    }

    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqUseNameTicket : MessageBase
    {
		[ProtoMember(1)]
		public int PostId;
		[ProtoMember(2)]
		public string NewName;
    }
}
