/*
 * Holds one awakening row (pick weight, grade, skill type and skill value) plus a static Table
 * field for the shared AwakeningTable keyed by int Id.
 */
using Core.Utility;
using TemplateTable;

namespace GameCommon.Data
{
    public class Awakening
    {
        [EidCategory(EidHelper.Category.Awakening)] public int Id;
        public int PickWeight;
        public string Name;
        public AwakeningGrade Grade;
        public AwakeningSkillType SkillType;
        public float SkillValue;

        public static AwakeningTable Table;
    }

    public class AwakeningTable : TemplateTable<int, Awakening>
    {
    }
}
