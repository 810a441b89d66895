/*
 * Answers whether the user's country has any festival reward stage inside a region, using a
 * country-keyed table built once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
    public class FestivalStageRewardContext
    {
        private readonly Dictionary<string, FestivalStageReward[]> _festivals;

        public FestivalStageRewardContext(IEnumerable<FestivalStageReward> festivals = null)
        {
            var festivalList = festivals != null ? festivals.ToList() : null;
            _festivals = CountryExtension.GetCountryFestivalsTable(festivalList);
        }

        public bool CheckRegionHasEventStage(TrackableUserContext uc, int regionId)
        {
            var key = CountryExtension.GetCountryKey(_festivals, uc);
            // True as soon as one stage id of one festival maps to regionId; an empty festival
            // list gives false.
            return _festivals[key].Any(f => f.StageIds.Any(id => EidHelper.GetRegionId(id) == regionId));
        }
    }
}
