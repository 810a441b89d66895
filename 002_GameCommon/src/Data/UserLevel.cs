/*
 * Holds per-level user template data. Level is not stored but is derived from Id through
 * EidHelper.GetData, and it is excluded from JSON.
 */
using Newtonsoft.Json;
using TemplateTable;

namespace GameCommon.Data
{
	public class UserLevel
	{
		[EidCategory(EidHelper.Category.UserLevel)]
		public int Id;
		public int Exp;
		public int HpBonus;
		public int StaminaBonus;
		public int GroupFriendCountBonus;
        public int NpcLevel;
        public int NpcMainItemIndex;

        [JsonIgnore]
		public int Level
		{
			get
			{
				return EidHelper.GetData(Id);
			}
		}

		public static UserLevelTable Table;
	}

	public class UserLevelTable : TemplateTable<int, UserLevel>
	{
	}
}
