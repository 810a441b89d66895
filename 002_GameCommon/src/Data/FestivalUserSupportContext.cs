/*
 * Keeps a single FestivalUserSupport per country key, built once in the constructor, and hands
 * back the one matching the user's country. A key missing from the table makes the indexer throw
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FestivalUserSupportContext
	{
		readonly Dictionary<string, FestivalUserSupport> _festivals;

		public FestivalUserSupportContext(IEnumerable<FestivalUserSupport> festivals = null)
		{
			var festivalList = festivals != null ? festivals.ToList() : null;
			_festivals = CountryExtension.GetCountryFestivalTable(festivalList);
		}

		public FestivalUserSupport GetFestival(TrackableUserContext uc)
		{
			var key = CountryExtension.GetCountryKey(_festivals, uc);
			return _festivals[key];
		}
	}
}
