/*
 * Stores one stage monster modifier, a type and a Parameters array, kept in the static Table that
 * Stage queries by id.
 */
using TemplateTable;

namespace GameCommon.Data
{
	public class StageMonsterBuff
	{
		[EidCategory(EidHelper.Category.StageMonsterBuffTable)]
		public int Id;
		public StageMonsterBuffType Type;
		public float[] Parameters;

		public static StageMonsterBuffTable Table;
	}

	public class StageMonsterBuffTable : TemplateTable<int, StageMonsterBuff>
	{
	}
}
