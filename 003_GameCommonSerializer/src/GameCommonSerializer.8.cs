using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class GameCommonSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a UserPost as fields 1 to 10 in ascending field-number order. Zero, default-enum and
    /// null values are left out. The two DateTime fields are always written. Protobuf readers
    /// accept fields in any order, so reordering these blocks changes the bytes but not the decoded
    /// values.
    /// </summary>
    private static void Write(global::GameCommon.Model.UserPost obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact UserPost type is accepted. A subclass would carry members this writer
        // never emits, so it throws here instead of silently dropping them.
        if (obj.GetType() != typeof(global::GameCommon.Model.UserPost)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameCommon.Model.UserPost), obj.GetType());
        }
        int tmp1 = obj.SenderUid; 
        // A zero sender is not written at all, so on the wire an absent field 1 and a zero sender
        // look the same. The header for field 1 as a varint is the single byte (1 << 3) | 0 =
        // 0x08.
        if (tmp1 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        }
        global::GameCommon.Model.PostSendReason tmp2 = obj.SendReason; 
        // An enum equal to its default (underlying value zero) skips field 2 entirely, header
        // included. The chain below only runs for non-default values.
        if (tmp2 != default(global::GameCommon.Model.PostSendReason)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::GameCommon.Model.PostSendReason tmp2_enum = tmp2;

            // Each named member is mapped to an explicit wire number, not to its underlying CLR
            // value. The numbers have gaps: 6 to 10, 36 to 50, 60, and 65 to 254 are unused. A new
            // member needs its own branch here, or writing it throws. Changing an existing number
            // changes what gets encoded for every post with that reason.
            if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrNone) {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrBuyGold) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsearenaDefenit) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrLotteryFree) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrLotteryCost) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrLotteryCost2) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrZonehalf) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrZoneover) {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrBroadcasting) {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrTemple) {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrArticle) {
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGift) {
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrCropfieldComplete) {
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrCropfieldStolen) {
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrLotterySpecialReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrSignSpecialReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildApplyRefuse) {
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildApplyAccept) {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildKick) {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildPresidentGive) {
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildPresidentDestroy) {
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildUpgradeBuilding) {
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildDissolution) {
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrMoonbox) {
                global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrChatPrivate) {
                global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrOfflineResource) {
                global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrGuildKickExpired) {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrLimitBuff) {
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrBossQuest) {
                global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrBossQuestFail) {
                global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrFriendAccepted) {
                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsruserAdminBan) {
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsruserAdminBlessing) {
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsruserAdminAttackbanOff) {
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrNormalBossQuestReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrInfinityBossQuestReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrItembox) {
                global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrEventGuildQuest) {
                global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrWorldBossSubDamageReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrWorldBossSubRankReward) {
                global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrPetSkillAvoidFail) {
                global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrAbyss) {
                global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsrAbyssRank) {
                global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsruserAdminPostResend) {
                global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
            } else if (tmp2_enum == global::GameCommon.Model.PostSendReason.PsruserAdmin) {
                // 255 still fits one int32 varint but takes two bytes: 0xFF 0x01.
                global::ProtoBuf.ProtoWriter.WriteInt32(255, dest);
            } else {
                // This covers any value with no branch, such as an integer cast to the enum. The
                // field header was already written above, so the exception leaves dest holding a
                // header with no value after it.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp2_enum);
            }
        }
        global::System.DateTime tmp3 = obj.SentTime; 
        // SentTime is written even when it is default(DateTime). It uses WireType.String because
        // BclHelpers.WriteDateTime emits a nested, length-prefixed message rather than a bare
        // varint. With field 3, the header byte is (3 << 3) | 2 = 0x1A.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(tmp3, dest);
        global::System.DateTime tmp4 = obj.ExpireTime; 
        // Like field 3, ExpireTime is always written, with no default check.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDateTime(tmp4, dest);
        byte tmp5 = obj.Type; 
        // The byte only covers 0 to 255, and 0 is omitted. It is still encoded as a varint, so
        // values of 128 and above take two bytes. For example, 200 becomes 0xC8 0x01.
        if (tmp5 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteByte(tmp5, dest);
        }
        int tmp6 = obj.Value; 
        // WriteInt32 sign-extends negatives to 64 bits, so any negative Value costs the full
        // 10-byte varint. For example, -1 becomes nine 0xFF bytes followed by 0x01. Zero is
        // omitted.
        if (tmp6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        }
        int tmp7 = obj.ValueExtra; 
        // The same zero-omission and negative-size rules apply here as for field 6.
        if (tmp7 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
        }
        string tmp8 = obj.Comment; 
        // Only null is skipped. An empty string is still written, as header 0x42 followed by
        // length 0, so a reader can tell empty apart from absent. The length prefix counts UTF-8
        // bytes, not chars: "é" is 1 char but 2 bytes.
        if (tmp8 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp8, dest);
        }
        global::GameCommon.Model.PostCommentType tmp9 = obj.CommentType; 
        // As with SendReason, a default CommentType writes no header at all. Field 9 is present
        // only for non-default values.
        if (tmp9 != default(global::GameCommon.Model.PostCommentType)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::GameCommon.Model.PostCommentType tmp9_enum = tmp9;

            // PsctUserPost maps to wire 0, while wire 20 has no member. Members named Unk1 to Unk5
            // occupy 41 to 45 and must stay on those numbers like any other member. Wire values do
            // not follow declaration order beyond what each branch states.
            if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctUserPost) {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctUserLevelup) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctUserLevelup100) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfieldComplete) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfieldQuest) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctArena20win) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctArena50win) {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctArenaTop5) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctArenaTop10) {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctLotteryAll) {
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctLottery) {
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfield12Gold) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfield12Grow) {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfield12Exp) {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctStudy) {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctStudyLow) {
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctRubyAccidentUn) {
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctRubyAccidentEpic) {
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCollectionOpen) {
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctFieldComplete) {
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk20) {
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk25) {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk30) {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk35) {
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk40) {
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk45) {
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk50) {
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk55) {
                global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk60) {
                global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk65) {
                global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctMessageGeta) {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctMessageGetaDuplicate) {
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctMessageGetaPlaytime) {
                global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctUseronlinePlaytime) {
                global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctContinuousauto) {
                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfieldStealers) {
                global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctCropfieldStolen) {
                global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctAvatarSell) {
                global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctFriendAccept) {
                global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctRankPo) {
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.Unk1) {
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.Unk2) {
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.Unk3) {
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.Unk4) {
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.Unk5) {
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctEnemyAddMemo) {
                global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctEnemyMemoOn) {
                global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctEnemyMemoOff) {
                global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk70) {
                global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk75) {
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk80) {
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
            } else if (tmp9_enum == global::GameCommon.Model.PostCommentType.PsctTalk85) {
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
            } else {
                // As with field 2, an unmapped value throws after the field-9 header is already in
                // dest. Every member added to PostCommentType needs a branch above.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp9_enum);
            }
        }
        int tmp10 = obj.CommentValue; 
        // A zero CommentValue is omitted, and negatives take the 10-byte sign-extended form
        // described for field 6.
        if (tmp10 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
        }
    }
}
