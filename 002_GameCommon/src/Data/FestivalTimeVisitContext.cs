/*
 * Builds a one-festival-per-country table from the given time-visit festivals and returns the
 * entry for the user's country key. The dictionary indexer throws KeyNotFoundException if
 * GetCountryKey yields a key absent from the table.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FestivalTimeVisitContext
	{
		readonly Dictionary<string, FestivalTimeVisit> _festivals;

		public FestivalTimeVisitContext(IEnumerable<FestivalTimeVisit> festivals = null)
		{
			var festivalList = festivals != null ? festivals.ToList() : null;
			_festivals = CountryExtension.GetCountryFestivalTable(festivalList);
		}

		public FestivalTimeVisit GetFestival(TrackableUserContext uc)
		{
			var key = CountryExtension.GetCountryKey(_festivals, uc);
			return _festivals[key];
		}
	}
}
