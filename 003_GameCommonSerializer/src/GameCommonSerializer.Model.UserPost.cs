/*
 * Encodes a GameCommon.Model.UserPost into protobuf through protobuf-net's ProtoWriter, as one
 * static Write method on the partial GameCommonSerializer type model. Write first checks the
 * object's exact runtime type, then emits fields 1 to 10 in ascending order, each as a field
 * header followed by its value. Integer, byte, enum and string fields are skipped when they hold
 * their zero or null value, while the two DateTime fields are written every time. The two enum
 * fields are translated member by member into fixed wire integers, and a value with no branch
 * aborts the write with an exception.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class GameCommonSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes obj's fields straight into dest with no length prefix or wrapper of its own, so the
    /// caller decides where this message sits in the stream. obj must be non-null: GetType on a
    /// null reference throws NullReferenceException before anything is written. Being private and
    /// static, it can only be called from inside GameCommonSerializer.
    /// </summary>
    private static void Write(global::GameCommon.Model.UserPost obj, global::ProtoBuf.ProtoWriter dest) {
        // The comparison is exact, so an instance of a subclass is rejected even though it is a
        // UserPost. The check runs before any byte reaches dest, so a rejected object leaves the
        // output untouched.
        if (obj.GetType() != typeof(global::GameCommon.Model.UserPost)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameCommon.Model.UserPost), obj.GetType());
        }
        // Zero is the protobuf default, so a SenderUid of 0 produces no bytes and a reader finds
        // field 1 absent. For 42 the output is tag 0x08 followed by 0x2A.
        int tmp1 = obj.SenderUid; 
        if (tmp1 != 0) {
            // The tag byte is (1 << 3) | 0 = 0x08: the field number shifted left three bits, ORed
            // with wire type Variant, which is 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 under a Variant header writes a plain varint, not zigzag, so a negative
            // id is sign-extended and takes ten varint bytes, while small positive ids take one or
            // two.
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        }
        global::GameCommon.Model.PostSendReason tmp2 = obj.SendReason; 
        // default(PostSendReason) is the enum's numeric zero, whichever member that is. When the
        // value equals it, neither the header nor a value for field 2 is emitted.
        if (tmp2 != default(global::GameCommon.Model.PostSendReason)) {
            // The header goes out before the mapping below. If the value then has no branch,
            // ThrowEnumException fires with tag 0x10 already in dest, and the output holds a
            // half-written field.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::GameCommon.Model.PostSendReason tmp2_enum = tmp2;

            // Each named member is mapped to an explicit wire number, equal to its underlying CLR
            // value. The numbers have gaps: 6 to 10, 36 to 50, 60, and 65 to 254 are unused. A new
            // member needs its own branch here, or writing it throws. Changing an existing number
            // changes what gets encoded for every post with that reason.
            if (tmp2_enum == global::GameCommon.Model.PostSendReason.None) {
                // This branch writes 0 but runs only when tmp2 differs from default. It can
                // therefore fire only if None is not the enum's numeric zero.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.CoplayReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.GameMaster) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.Publisher) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.MigrationReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.CoplaySpecialReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.GainGoodsFallback) {
                // Trace: GainGoodsFallback writes tag 0x10 then the single varint byte 0x0B. Any
                // value up to 127 fits in one byte.
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.TutorialAppReviewReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.VipLevelUpReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FirstTopGradeReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.EventStageRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.HordeRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.HordeWeeklyRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.EndlessWeeklyReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FriendRaidReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.RankUpReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.DailyQuickPlayTicket) {
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.MaxTranscendenceAchieved) {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.MaxTranscendenceFirstAchieved) {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.TakeRubyMakerResult) {
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.DailyJackpotKey) {
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.GuildContributionReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.BasicTutorialClearReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.StageClearReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.InfiniteDailyReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.InfiniteWeeklyReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.ShopProductBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.ShopProductUnpaid) {
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.ShopProductPost) {
                global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.GrowPackageReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.NudgeReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalVisitReward) {
                // Trace: FestivalVisitReward writes tag 0x10 then 0x33, which is 51.
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalTeamElementReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalInviteFriendsReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalPreRegistrationReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalNewUserSupportReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalReturnUserSupportReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalCustomVisitReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalVisitVipReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalFacebookFriendCountReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FacebookFirstSignInBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.GameCenterFirstSignInBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.GooglePlusFirstSignInBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.FestivalTimeVisitReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.Dev) {
                // 255 exceeds 127, so Dev's value takes two varint bytes, 0xFF 0x01, after the
                // tag.
                global::ProtoBuf.ProtoWriter.WriteInt32(255, dest);
            } else {
                // Reached for any PostSendReason value not matched above, such as an integer cast
                // into the enum. The exception ends the whole Write, so fields 3 to 10 are never
                // written for that object.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp2_enum);
            }
        }
        // SentTime has no default check, so fields 3 and 4 are present in every successful output,
        // even when the value is default(DateTime).
        global::System.DateTime tmp3 = obj.SentTime; 
        // WireType.String marks a length-delimited value with tag 0x1A, and
        // BclHelpers.WriteDateTime supplies the encoded time inside it. The header's wire type and
        // the helper's encoding must agree, or readers misparse every field that follows.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(tmp3, dest);
        global::System.DateTime tmp4 = obj.ExpireTime; 
        // Works the same as field 3, with tag 0x22. ExpireTime is written independently of
        // SentTime, and no ordering between the two times is checked.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(tmp4, dest);
        // Type is a byte, so its range is 0 to 255. The value 0 is skipped, values 1 to 127 take
        // one varint byte, and values 128 to 255 take two.
        byte tmp5 = obj.Type; 
        if (tmp5 != 0) {
            // Tag is (5 << 3) | 0 = 0x28.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteByte(tmp5, dest);
        }
        // Value and ValueExtra, fields 6 and 7 with tags 0x30 and 0x38, follow the same
        // skip-on-zero rule as SenderUid. A reader cannot tell an explicit 0 from an absent field.
        int tmp6 = obj.Value; 
        if (tmp6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        }
        // ValueExtra is checked on its own, so it can be written while Value is skipped, and the
        // other way round.
        int tmp7 = obj.ValueExtra; 
        if (tmp7 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
        }
        string tmp8 = obj.Comment; 
        // Only null is skipped. An empty string is not null, so it is still written, as tag 0x42
        // followed by a zero length byte.
        if (tmp8 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            // WriteString emits a varint length followed by the UTF-8 bytes of the text. A long
            // comment therefore costs its encoded byte count plus a few length bytes.
            global::ProtoBuf.ProtoWriter.WriteString(tmp8, dest);
        }
        global::GameCommon.Model.PostCommentType tmp9 = obj.CommentType; 
        // As with field 2, the enum's numeric zero suppresses field 9 entirely, and the header,
        // tag 0x48, is written before the mapping runs.
        if (tmp9 != default(global::GameCommon.Model.PostCommentType)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::GameCommon.Model.PostCommentType tmp9_enum = tmp9;

            // None maps to wire 0, while wire 20 has no member. Wire values do not follow declaration
            // order beyond what each branch states.
            if (tmp9_enum == global::GameCommon.Model.PostCommentType.None) {
                // Like the None branch of field 2, this runs only when tmp9 is not the default. It
                // can fire only if None is not PostCommentType's numeric zero.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.HordeRankReward) {
                // Trace: HordeRankReward gives tag 0x48 then 0x01. These wire numbers are
                // independent of PostSendReason's: RankUpReward is written as 23 here but as 20 in
                // field 2.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.MissionClearReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.ShopProductBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.ShopProductUnpaid) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.VipLevelUpReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalVisitReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalNewUserSupportReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalInviteFriendsReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalPreRegistrationReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FirstTopGradeReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EventStageRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.TeamElementReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.JackpotBoxReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.HordeWeeklyRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.MigrationReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalReturnUserSupportReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EndlessMaxDistanceReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EndlessDailyAccumDistanceReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EndlessWeeklyReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalInviteFriendReward) {
                // FestivalInviteFriendReward, written as 21, and FestivalInviteFriendsReward,
                // written as 8, are separate members with separate branches. Confusing the two
                // changes the encoded value.
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FriendRaidReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.RankUpReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.ShopProductPost) {
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.DailyQuickPlayTicketPost) {
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalVisitVipReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.MaxTranscendenceAchieved) {
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.MaxTranscendenceFirstAchieved) {
                global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.TakeRubyMakerResult) {
                global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.DailyJackpotKey) {
                global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EventRegionMaxScoreReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalFacebookFriendCountReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.GrowPackageReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.NudgeReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FacebookFirstSignInBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.GameCenterFirstSignInBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.GooglePlusFirstSignInBonus) {
                global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalCustomVisitReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.GuildContributionReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.HordeTopRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.HordeWeeklyTopRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.HordeDailyRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.HordeWeeklyScoreReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EventStageTopRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.EventStageNormalRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.BasicTutorialClearReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.FestivalTimeVisitReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.StageClearRewardGacha) {
                global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.InfiniteDailyTopRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.InfiniteWeeklyTopRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.InfiniteDailyRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.InfiniteWeeklyRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
            } else {
                // An unmatched PostCommentType aborts Write after tag 0x48 is already in dest.
                // Fields 1 to 8 have been written by this point, so dest holds a partial message.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp9_enum);
            }
        }
        // CommentValue is written independently of whether CommentType was written, so a post can
        // carry a comment value with no comment type on the wire.
        int tmp10 = obj.CommentValue; 
        if (tmp10 != 0) {
            // Tag is (10 << 3) | 0 = 80, still a single byte because it is under 128. Field
            // numbers from 16 upward would need a two-byte tag.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
        }
    }
}
