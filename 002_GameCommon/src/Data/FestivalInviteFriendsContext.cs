/*
 * Builds an unfiltered per-country festival table and returns the invite festival for a user's
 * country key.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
	public class FestivalInviteFriendsContext
	{
		private readonly Dictionary<string, FestivalInviteFriends> _festivals;

		public FestivalInviteFriendsContext(IEnumerable<FestivalInviteFriends> festivals = null)
		{
			// The null-conditional operator turns a null input into a null list.
			var festivalList = festivals?.ToList();

			_festivals = CountryExtension.GetCountryFestivalTable(festivalList);
		}

		public FestivalInviteFriends GetFestival(TrackableUserContext uc)
		{
			var countryKey = CountryExtension.GetCountryKey(_festivals, uc);
			// The indexer throws KeyNotFoundException if the country key is absent.
			return _festivals[countryKey];
		}
	}
}
