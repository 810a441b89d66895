/*
 * Festival subtype whose only addition is the nested SupportReward shape: reward items, an icon
 * name and a ConvertToUserElement flag.
 */
namespace GameCommon.Data
{
	public class FestivalUserSupport : Festival
	{
		public class SupportReward
		{
			public RewardItem[] Rewards { get; set; }

			public string IconName { get; set; }

			public bool ConvertToUserElement { get; set; }
		}
	}
}
