/*
 * The constructor builds a country-keyed table of FestivalVisit entries, and GetFestival returns
 * the user's entry. It throws KeyNotFoundException if that key is absent from the table.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FestivalVisitContext
	{
		readonly Dictionary<string, FestivalVisit> _festivals;

		public FestivalVisitContext(IEnumerable<FestivalVisit> festivals = null)
		{
			var festivalList = festivals != null ? festivals.ToList() : null;
			_festivals = CountryExtension.GetCountryFestivalTable(festivalList);
		}

		public FestivalVisit GetFestival(TrackableUserContext uc)
		{
			var key = CountryExtension.GetCountryKey(_festivals, uc);
			return _festivals[key];
		}
	}
}
