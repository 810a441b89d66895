/*
 * Protobuf record of one pending post with sender, send reason, sent and expire times, a flattened
 * Goods value, and a comment with its type and number. It has no Set methods, so each post is
 * built whole through one of the two constructors.
 */
using GameCommon.Data;
using ProtoBuf;

namespace GameCommon.Model
{
    /// <summary>
    /// ポスト(受け取り前の報酬)を保有します。Type, Value, ValueExtra は Goods の内容です。
    /// </summary>
    [ProtoContract]
    public class UserPost
    {
        [ProtoMember(1)]
        public int SenderUid { get; internal set; }

        [ProtoMember(2)]
        public PostSendReason SendReason { get; internal set; }

        [ProtoMember(3)]
        public System.DateTime SentTime { get; internal set; }

        [ProtoMember(4)]
        public System.DateTime ExpireTime { get; internal set; }

        /// <summary>
        /// The Goods overload stores (byte)goods.Type, keeping only its low 8 bits.
        /// </summary>
        [ProtoMember(5)]
        public byte Type { get; internal set; }

        [ProtoMember(6)]
        public int Value { get; internal set; }

        [ProtoMember(7)]
        public int ValueExtra { get; internal set; }

        [ProtoMember(8)]
        public string Comment { get; internal set; }

        [ProtoMember(9)]
        public PostCommentType CommentType { get; internal set; }

        [ProtoMember(10)]
        public int CommentValue { get; internal set; }

        public UserPost()
        {
        }
        /// <summary>
        /// Flattens a Goods value into the byte-typed Type plus Value and ValueExtra, then
        /// delegates to the full constructor; commentValue defaults to 0.
        /// </summary>
        public UserPost(int senderUid, PostSendReason sendReason, System.DateTime sentTime, System.DateTime expireTime, Goods goods, string comment, PostCommentType commentType, int commentValue = 0)
            : this(senderUid, sendReason, sentTime, expireTime, (byte)goods.Type, goods.Value, goods.ValueExtra, comment, commentType, commentValue)
        {
        }
        /// <summary>
        /// Assigns every field as given, with no checks or derived values.
        /// </summary>
        public UserPost(int senderUid, PostSendReason sendReason, System.DateTime sentTime, System.DateTime expireTime, byte type, int value, int valueExtra, string comment, PostCommentType commentType, int commentValue)
        {
            this.SenderUid = senderUid;
            this.SendReason = sendReason;
            this.SentTime = sentTime;
            this.ExpireTime = expireTime;
            this.Type = type;
            this.Value = value;
            this.ValueExtra = valueExtra;
            this.Comment = comment;
            this.CommentType = commentType;
            this.CommentValue = commentValue;
        }
    }
}
