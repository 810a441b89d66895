/*
 * Monster template row holding an Id and Hp, reached through the static Table.
 */
using TemplateTable;

namespace GameCommon.Data
{
    public class Monster
    {
        [EidCategory(EidHelper.Category.Monster)] public int Id;
        public int Hp;

        public static MonsterTable Table;
    }

    public class MonsterTable : TemplateTable<int, Monster>
    {
    }
}
