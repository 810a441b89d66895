/*
 * Packs a category and a data number into one int entity id, and unpacks it again. Categories
 * below 1000 leave four digits for data, 1000 to 1999 leave seven, and 2000 and up leave eight.
 * MakeId, GetCategory and GetData must share these bands. The digit helpers read the tens digit of
 * an id as the element and the units digit as the grade.
 */
using System;

namespace GameCommon.Data
{
	public static class EidHelper
	{
		public enum Category
		{
			CharacterClass = 1,
			CharacterElement = 2,
			ShootingSkill = 10,
			ActiveSkill = 11,
			LeaderSkill = 12,
			Awakening = 13,
			Tank = 18,
			UserLevel = 19,
			Stage = 20,
			RewardBag = 21,
			FriendRaid = 22,
			EndlessWave = 23,
			StageMonsterBuffTable = 24,
			ShopProduct = 30,
			Gacha = 31,
			CharacterPickTicket = 32,
			Mission = 40,
			Character = 1000 + 1,
			Monster = 1000 + 3,
			Npc = 1000 + 4,
			SoulStone = 1000 + 5,
		}

		/// <summary>
		/// Picks the band by size: 200005 is below 10,000,000, so it gives 20 (Stage); 10000123
		/// gives 10000123 / 10,000,000 + 1000 = 1001 (Character).
		/// </summary>
		public static Category GetCategory(int eid)
		{
			if (eid < 1000 * 10000)
				return (Category)(eid / 10000);
			else if (eid < 10000 * 10000)
				return (Category)(eid / (1000 * 10000) + 1000);
			else
				return (Category)(eid / (10000 * 10000) + 2000);
		}

		public static int GetData(int eid)
		{
			if (eid < 1000 * 10000)
				return eid % 10000;
			else if (eid < 10000 * 10000)
				return eid % (1000 * 10000);
			else
				return eid % (10000 * 10000);
		}

		/// <summary>
		/// Round-trips with GetCategory and GetData only while data fits its band, for example
		/// under 10,000 for categories below 1000; larger data spills into the category digits.
		/// </summary>
		public static int MakeId(Category category, int data)
		{
			if ((int)category < 1000)
				return (int)category * 10000 + data;
			else if ((int)category < 2000)
				return ((int)category - 1000) * (1000 * 10000) + data;
			else
				return ((int)category - 2000) * (10000 * 10000) + data;
		}

		public static int MakeAwakeningId(int data)
		{
			return MakeId(Category.Awakening, data);
		}

		public static int MakeUserLevelId(int data)
		{
			return MakeId(Category.UserLevel, data);
		}

		public static int GetElement(int eid)
		{
			return eid % 100 / 10;
		}

		public static int GetGrade(int eid)
		{
			return eid % 10;
		}

		public static int GetBaseCharacterId(int eid)
		{
			// Sets the units digit to 1, so 10000123 becomes 10000121.
			return eid / 10 * 10 + 1;
		}

		/// <summary>
		/// Replaces only the tens digit: 10000123 with an element of value 4 drops 20 and adds 40,
		/// giving 10000143.
		/// </summary>
		public static int GetElementConvertedCharacterId(int eid, CharacterElement element)
		{
			var oldElementValue = eid % 100 - eid % 10;
			var elementValue = (int)element * 10;
			return eid - oldElementValue + elementValue;
		}

		/// <summary>
		/// Goes back one grade but never below the base id, so 10000121 stays 10000121.
		/// </summary>
		public static int GetPreviousCharacter(int eid)
		{
			return Math.Max(GetBaseCharacterId(eid), eid - 1);
		}

		public static int GetRegionId(int stageId)
		{
			// 뒤에 2 Digit 은 스테이지 다른 ID
			return stageId / 100 * 100;
		}

		public static bool IsCharacterRewardBag(int eid)
		{
			// 캐릭터 보상 eid 는  RewardBag 카테고리라는 점을 이용
			// data 값이 1000 보다 큰값
			return GetCategory(eid) == Category.RewardBag && GetData(eid) > 1000;
		}

		public static bool IsTestMission(int eid)
		{
			// 보통 달성 여부 검사를 위해 Goal 값이 일정했지만, 어드민에 의해 생성된 미션은 eid 뒷자리가 9000 부터 시작하는 규칙이 있음.
			return GetData(eid) > 9000;
		}

		public static bool IsTestStage(int eid)
		{
			// 체험 던전 ID 규칙
			return GetData(eid) > 9900;
		}

		/// <summary>
		/// Keeps the data and swaps the category, so 50000123 (SoulStone) becomes 10000123
		/// (Character).
		/// </summary>
		public static int GetCharacterIdFromSoulStoneId(int eid)
		{
			return MakeId(Category.Character, GetData(eid));
		}

		public static int GetSoulStoneIdFromCharacterId(int eid)
		{
			return MakeId(Category.SoulStone, GetData(eid));
		}
	}
}
