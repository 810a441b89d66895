/*
 * Defines a gacha row with grade probabilities and filters, plus static helpers that rotate an
 * element and a class by day. GetGradeProbs depends on OnValidate having ensured at least three
 * GradeProbs entries.
 */
using System;
using System.Linq;
using TemplateTable;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class Gacha
	{
		[EidCategory(EidHelper.Category.Gacha)]
		public int Id;
		public string Name;

		public float[] GradeProbs;
		public CharacterElement ElementFilter;
		public CharacterElement ClassFilter;
		public GachaGuarantee GuaranteeGrade;

		public float[][] RubyGachaEvolvedProbTables;

		public float[] FirstPickGradeProbs;

		/// <summary>
		/// Copies the first three probabilities. It switches to the festival's GradeProbs when this
		/// gacha has evolved tables and a festival supplies them, then raises any negative value to
		/// 0.
		/// </summary>
		public float[] GetGradeProbs(TrackableUserContext uc)
		{
			var gradeProbs = GradeProbs.Take(3).ToArray();    // 용은 아직.

			var festivalRubyGacha = FestivalManager.Instance.RubyGachaContext.GetSpecialFestival(uc);
			if (RubyGachaEvolvedProbTables != null && festivalRubyGacha != null && festivalRubyGacha.GradeProbs != null)
			{
				gradeProbs = festivalRubyGacha.GradeProbs;
			}
			gradeProbs[0] = Math.Max(gradeProbs[0], 0 );
			gradeProbs[1] = Math.Max(gradeProbs[1], 0);
			gradeProbs[2] = Math.Max(gradeProbs[2], 0);
			return gradeProbs;
		}

		public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
		{
			if (GradeProbs == null || GradeProbs.Length < 3)
				errorCallback($"Gacha[{Id}] has invalid GradeInitials");
		}

		public static CharacterElement GetWeeklyElement()
		{
			// With a period of 7 and DayIndex 15: 15 / 7 = 2 and 2 % 3 = 2, which gives the
			// element two values after Fire.
			int index = DateHelper.DayIndex / GameRule.Data.GachaElementPeriodDays % 3;

			return (CharacterElement)(index + (int)CharacterElement.Fire);
		}
		
		public static CharacterClass GetWeeklyClass()
		{
			// Uses the same rotation across five classes, starting at Archer.
			int index = DateHelper.DayIndex / GameRule.Data.GachaClassPeriodDays % 5;

			return (CharacterClass)(index + (int)CharacterClass.Archer);
		}
		
		public static GachaTable Table;
	}

	public class GachaTable : TemplateTable<int, Gacha>
	{
	}
}
