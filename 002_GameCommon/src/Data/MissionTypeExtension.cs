/*
 * Groups mission kinds that count as stage-related: IsStageType is true for the eleven listed
 * kinds, which include UseActiveSkill, PickReward, QuickPlay and RegionAllClear besides the
 * Stage-prefixed ones, and false for every other kind.
 */
namespace GameCommon.Data
{
    public static class MissionTypeExtension
    {
        public static bool IsStageType(this MissionType type)
        {
            return type == MissionType.StageClear ||
                type == MissionType.StagePlay ||
                type == MissionType.StageNoFriendClear ||
                type == MissionType.StageNoDamageClear ||
                type == MissionType.StageNoSkillClear ||
                type == MissionType.StageInTimeClear ||
                type == MissionType.StageAutoPlayClear ||
                type == MissionType.UseActiveSkill ||
                type == MissionType.PickReward ||
                type == MissionType.QuickPlay ||
                type == MissionType.RegionAllClear;
        }
    }
}
