/*
 * Stores a tank's template data and per-level stats. GetStatValue reads the dictionary for one
 * level and yields 0 when that level lacks the stat.
 */
using System.Collections.Generic;
using TemplateTable;

namespace GameCommon.Data
{
	public class Tank
	{
		[EidCategory(EidHelper.Category.Tank)]
		public int Id;
		public string Name;
		public string TeamPageDescription;
		public string MainDescription;
		public string SubDescription;
		public bool Enable;
		public int FreeRequiredUserLevel;
		public int Price;
		public int[] RaiseRequiredUserLevel;
		public int[] RaisePrice;
		public short StandOrder;
		public string SkillName;
		public TankSkill Skill;

		public Dictionary<TankStatType, float>[] StatTables;

		public static TankTable Table;

		public float GetStatValue(short level, TankStatType type)
		{
			float value;

			// The level is used directly as an array index. A level outside StatTables throws
			// instead of returning 0.
			if (StatTables[level].TryGetValue(type, out value))
			{
				return value;
			}

			return 0;
		}
	}

	public class TankTable : TemplateTable<int, Tank>
	{
	}
}
