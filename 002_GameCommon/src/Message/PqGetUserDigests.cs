/*
 * Request listing the user ids whose digests are wanted. A List keeps duplicate uids as sent.
 */
using ProtoBuf;
using System.Collections.Generic;
using Core.Message;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias, ProtoBuf.ProtoContract]
    public class PqGetUserDigests : MessageBase
    {
	    [ProtoMember(1)]
	    public List<int> Uids;
    }
}
