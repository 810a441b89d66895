/*
 * Npc template row reached through the static Table, plus static helpers that classify friend uids
 * by sign and magnitude and derive an element from them.
 */
using TemplateTable;

namespace GameCommon.Data
{
    /// <summary>
    /// NPC friends have negative uids: -1, -2, -3 give Fire, Water, Wood, and an upgraded NPC
    /// sits 10 lower (-11, -12, -13).
    /// </summary>
    public class Npc
    {
        [EidCategory(EidHelper.Category.Npc)] public int Id;

        public static NpcTable Table;

        const int UpgradeUidOffset = 10;

        public static bool IsNpcUid(int uid)
        {
            return uid < 0;
        }

        public static bool IsNpcUpgradedUid(int uid)
        {
            // Only the threshold is checked: -10 and anything lower count as upgraded, while -9 to
            // -1 do not.
            return uid <= -UpgradeUidOffset;
        }

        public static int GetNpcUpgradeUid(int uid)
        {
            return uid - UpgradeUidOffset;
        }

        public static CharacterElement GetElementFromUid(int uid)
        {
            // Only the last decimal digit of the magnitude counts, so -12 and -2 both give Fire +
            // 1.
            return (CharacterElement)(-uid % UpgradeUidOffset + (int)CharacterElement.Fire - 1);
        }
    }

    public class NpcTable : TemplateTable<int, Npc>
    {
    }
}
