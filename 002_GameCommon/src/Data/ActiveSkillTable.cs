/*
 * Holds one row of active-skill template data keyed by Id, plus a static Table field through which
 * all code reaches the shared ActiveSkillTable.
 */
using System;
using Core.Utility;
using TemplateTable;

namespace GameCommon.Data
{
    public class ActiveSkill
    {
        [EidCategory(EidHelper.Category.ActiveSkill)] public int Id;
        public CharacterElement Element;
        public string Name;
        public ActiveSkillType Type;
        public string Description;
        public string ParameterDescription;
        public int[] ParameterDamageIndexes;
        public float[] ParameterBases;
        public float[] ParameterLevelFactors;
        public float BaseCoolDown;
        public bool InitialCoolDownActivated;
        public float ContributionFactor;
        public bool UseToggleAction;

        /// <summary>
        /// Returns ParameterBases[index] directly, and ParameterLevelFactors plays no part. An
        /// index outside that array throws IndexOutOfRangeException.
        /// </summary>
        public float GetParameter(int index)
        {
            return ParameterBases[index];
        }

        public static ActiveSkillTable Table;
    }

    public class ActiveSkillTable : TemplateTable<int, ActiveSkill>
    {
    }
}
