/*
 * Indexes the open jackpot-box festivals two ways: by festival id, and by a country key and then
 * shop product type, with the latter table built once in the constructor through CountryExtension.
 * Country lookups first turn the caller's country into a table key, then read that key's inner
 * dictionary.
 */
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public class FestivalJackpotBoxContext
    {
        private readonly Dictionary<string, Dictionary<ShopProductType, FestivalJackpotBox>> _jackpotBoxes;
        private readonly Dictionary<int, FestivalJackpotBox> _festivals;

        public FestivalJackpotBoxContext(IEnumerable<FestivalJackpotBox> festivals = null)
        {
            _festivals = new Dictionary<int, FestivalJackpotBox>();

            if (festivals != null)
            {
                foreach (var f in festivals)
                {
                    // Dictionary.Add throws on a repeated Id, so two festivals sharing an id make
                    // construction fail.
                    _festivals.Add(f.Id, f);
                }
            }

            _jackpotBoxes = CountryExtension.GetCountryFestivalsTable(_festivals.Values.ToList(), f => f.ShopProductType);
        }

        public bool HasFestivalJackpotBox(string country)
        {
            country = CountryExtension.GetCountryKey(_jackpotBoxes, country);
            return _jackpotBoxes[country].Any();
        }

        public FestivalJackpotBox GetFestivalJackpotBox(string country, ShopProductType type)
        {
            country = CountryExtension.GetCountryKey(_jackpotBoxes, country);
            FestivalJackpotBox result;
            // A product type that has no entry for the resolved country gives null rather than an
            // exception.
            if (!_jackpotBoxes[country].TryGetValue(type, out result))
                return null;

            return result;
        }

        public FestivalJackpotBox GetFestivalJackpotBox(int id)
        {
            // First throws InvalidOperationException when no stored festival has this id.
            return _festivals.First(p => p.Value.Id == id).Value;
        }

        public Dictionary<int, FestivalJackpotBox> GetAllFestivalJackpotBoxes()
        {
            // Returns the same dictionary instance this context holds, not a copy.
            return _festivals;
        }
    }
}
