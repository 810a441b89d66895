/*
 * A visit event with an image and daily rewards. Validate checks that every Character reward
 * marked for element conversion exists in Character.Table and can convert to Fire, Water and Wood,
 * then yields the base errors.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FestivalCustomVisit : Festival
	{
		public string ImageUrl { get; set; }

		public VisitReward[] DailyRewards { get; set; }

		public override IEnumerable<ValidationResult> Validate()
		{
			// DailyRewards must be non-null by the time Validate is enumerated. Reward errors come
			// before the base errors.
			foreach (var rewardData in DailyRewards)
			{
				if (rewardData.ConvertToUserElement)
				{
					foreach (var good in rewardData.Rewards)
					{
						if (good.Type != GoodsType.Character)
							continue;

						// A character id missing from the table is reported, not converted.
						var character = Character.Table.TryGet(good.Value);
						if (character == null)
						{
							yield return new ValidationResult { ErrorMessage = string.Format("존재하지 않는 캐릭터[{0}]입니다.", good.Value), PropertyNames = new[] { "Rewards" } };
							continue;
						}
						// All three converted forms must exist. If any one is missing, one error
						// is yielded for this character.
						if (character.GetElementConvertedCharacter(CharacterElement.Fire) == null ||
							character.GetElementConvertedCharacter(CharacterElement.Water) == null ||
							character.GetElementConvertedCharacter(CharacterElement.Wood) == null)
						{
							yield return new ValidationResult
							{
								ErrorMessage = string.Format("속성 전환이 불가능한 캐릭터[{0}, {1}]에 속성 변환 옵션을 지정하였습니다.", character.Id, character.Name),
								PropertyNames = new[] { "Rewards" ,"ConvertToUserElement" }
							};
						}
					}
				}
			}

			// Base checks run last, so callers see reward problems first.
			foreach (var e in base.Validate())
			{
				yield return e;
			}
		}

		public class VisitReward
		{
			public Goods[] Rewards { get; set; }

			public string IconName { get; set; }

			public bool ConvertToUserElement { get; set; }
		}
	}
}
