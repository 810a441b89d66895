/*
 * Protobuf contract message bundling Goods with a comment string, a PostCommentType and an integer
 * CommentValue under tags 1 to 4. Unlike PqDevSendPost, it has no target uid field.
 */
using System;
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevAddPost : MessageBase
    {
        [ProtoMember(1)]
        public Goods Goods;

        [ProtoMember(2)]
        public String Comment;

        [ProtoMember(3)]
        public PostCommentType CommentType;

        [ProtoMember(4)]
        public int CommentValue;
    }
}
