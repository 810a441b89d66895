/*
 * Builds a country-keyed table of custom visit events through CountryExtension. GetFestival looks
 * up the user's key and indexes the table, which throws if the key is missing.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FestivalCustomVisitContext
	{
		readonly Dictionary<string, FestivalCustomVisit> _customVisit;

		public FestivalCustomVisitContext(IEnumerable<FestivalCustomVisit> festivals = null)
		{
			var festivalList = festivals != null ? festivals.ToList() : null;
			_customVisit = CountryExtension.GetCountryFestivalTable(festivalList);
		}

		public FestivalCustomVisit GetFestival(TrackableUserContext uc)
		{
			var key = CountryExtension.GetCountryKey(_customVisit, uc);
			return _customVisit[key];
		}
	}
}
