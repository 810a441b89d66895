/*
 * Splits ruby gacha festivals into a Normal table and a Special table with
 * CountryExtension.GetCountryFestivalTable, filtering on FestivalType. Each table is keyed by
 * string and holds one festival per key. Each getter indexes its own table with the key that
 * GetCountryKey gives for the user context.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using GameCommon.Model;

  public class FestivalRubyGachaContext
  {
    public FestivalRubyGachaContext(
      IEnumerable<FestivalRubyGacha> festivals = null)
    {
      // The input is listed once, so both tables are built from the same items without enumerating
      // the source twice. Festivals of any other type end up in neither table.
      var festivalsList = festivals?.ToList();
      this._normalFestival = CountryExtension
        .GetCountryFestivalTable<FestivalRubyGacha>(
          festivalsList,
          f => (f.FestivalType == FestivalRubyGachaType.Normal));
      this._specialFestival = CountryExtension
        .GetCountryFestivalTable<FestivalRubyGacha>(
          festivalsList,
          f => (f.FestivalType == FestivalRubyGachaType.Special));
    }

    public FestivalRubyGacha GetNormalFestival(
      TrackableUserContext uc)
    {
      var key = this._normalFestival.GetCountryKey(uc);
      return this._normalFestival[key];
    }

    public FestivalRubyGacha GetSpecialFestival(
      TrackableUserContext uc)
    {
      var key = this._specialFestival.GetCountryKey(uc);
      return this._specialFestival[key];
    }

    private readonly Dictionary<String, FestivalRubyGacha> _normalFestival;
    private readonly Dictionary<String, FestivalRubyGacha> _specialFestival;
  }
}
