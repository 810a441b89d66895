/*
 * Groups app-quit popups into a table keyed by country through CountryExtension. GetFestival asks
 * CountryExtension for the user's key, then indexes the table, which throws if that key is absent.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FestivalAppQuitPopupContext
	{
		readonly Dictionary<string, FestivalAppQuitPopup> _festivals;

		public FestivalAppQuitPopupContext(IEnumerable<FestivalAppQuitPopup> festivals = null)
		{
			var festivalList = festivals != null ? festivals.ToList() : null;
			_festivals = CountryExtension.GetCountryFestivalTable(festivalList);
		}

		public FestivalAppQuitPopup GetFestival(TrackableUserContext uc)
		{
			var key = CountryExtension.GetCountryKey(_festivals, uc);
			return _festivals[key];
		}
	}
}
