namespace GameCommon.Data
{
	using System;
	using System.Collections.Generic;
	

	public static class RewardPicker
	{
		// One generator for every pick: generators created close together can share a clock seed
		// and repeat the same values. Random is not thread-safe, so each draw takes the lock.
		private static readonly Random s_random = new Random();

		public static Goods? Pick(IList<RewardItem> rewards, bool pickAnyway = false)
		{
			lock (s_random)
				return Pick(rewards, (float)s_random.NextDouble(), pickAnyway);
		}

		public static Goods? Pick(IList<RewardItem> rewards, float d, bool pickAnyway = false)
		{
			int index = PickIndex(rewards, d, pickAnyway);
			if (index < 0)
				return pickAnyway == false ? (Goods?)null : rewards[0].Goods;

			return rewards[index].Goods;
		}

		public static int PickIndex(IList<RewardItem> rewards, bool pickAnyway = false)
		{
			lock (s_random)
				return PickIndex(rewards, (float)s_random.NextDouble(), pickAnyway);
		}

		/// <summary>
		/// d should lie in [0,1). Probabilities are subtracted in list order, so with 0.2 and 0.5,
		/// d=0.6 gives index 1. If the sum is below 1, a large d misses every item and gives -1, or
		/// 0 when pickAnyway is set.
		/// </summary>
		public static int PickIndex(IList<RewardItem> rewards, float d, bool pickAnyway = false)
		{
			var i = 0;
			foreach (var item in rewards)
			{
				d -= item.Probability;
				if (d < 0)
					return i;
				i += 1;
			}

			return pickAnyway ? 0 : -1;
		}

		public static int Pick(IEnumerable<float> probs)
		{
			lock (s_random)
				return Pick(probs, (float)s_random.NextDouble());
		}

		public static int Pick(IEnumerable<float> probs, float d)
		{
			var i = 0;
			foreach (var p in probs)
			{
				d -= p;
				if (d < 0)
					return i;
				++i;
			}

			return -1;
		}
	}
}
