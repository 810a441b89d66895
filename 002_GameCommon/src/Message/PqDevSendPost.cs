/*
 * Protobuf contract message laid out like PqDevAddPost, but with a leading Uid in tag 1. This
 * shifts Goods, the comment text, PostCommentType and CommentValue to tags 2 to 5.
 */
using System;
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqDevSendPost : MessageBase
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public Goods Goods;

        [ProtoMember(3)]
        public String Comment;

        [ProtoMember(4)]
        public PostCommentType CommentType;

        [ProtoMember(5)]
        public int CommentValue;
    }
}
