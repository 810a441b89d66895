using TemplateTable;

namespace GameCommon.Data
{
    public class Mission
    {
        [EidCategory(EidHelper.Category.Mission)] public int Id;
        public MissionType Type;
        public MissionPeriodType Period;
        public int RequiredRank;
        public MissionState InitState;
        public int Goal;
        /// <summary>
        /// Opened when this mission completes; 0 for none.
        /// </summary>
        public int NextMissionId;
        /// <summary>
        /// Meaning depends on Type, e.g. grade, element and class for character missions.
        /// </summary>
        public int[] Parameters;
        public Goods[] Rewards;

        public static MissionTable Table;
    }

    public class MissionTable : TemplateTable<int, Mission>
    {
    }
}
