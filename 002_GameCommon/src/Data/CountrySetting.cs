/*
 * Maps festivals to country keys. CountrySetting lists the supported country codes plus the "Etc"
 * fallback. CountryExtension builds dictionaries with one entry per code in CountriesWithEtc,
 * filled from a festival list filtered by an optional condition and by each festival's
 * IsCountryOpen. GetCountryKey then picks which entry to read for a user, falling back to "Etc"
 * when the country is empty or has no entry.
 */
using GameCommon.Model;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public static class CountryExtension
    {
        /// <summary>
        /// Uses the country the user registered with.
        /// </summary>
        public static string GetCountryKey<T>(this Dictionary<string, T> festivals, TrackableUserContext uc)
        {
            return GetCountryKey(festivals, uc.User.RegisterCountry);
        }

        public static string GetCountryKey<T>(Dictionary<string, T> festivals, string country)
        {
            // The fallback also covers a country that is not among the table's keys, so any lookup
            // with the returned key finds an entry in tables built here.
            if (string.IsNullOrEmpty(country) || !festivals.ContainsKey(country))
                return CountrySetting.EtcCountry;

            return country;
        }

        /// <summary>
        /// Keeps only the first festival, in list order, that is open in each country; a country
        /// with none maps to default(T). A null list still produces a key for every country, each
        /// with the default value.
        /// </summary>
        public static Dictionary<string, T> GetCountryFestivalTable<T>(List<T> festivals, System.Func<T, bool> conditionFunc = null) where T : Festival
        {
            var table = new Dictionary<string, T>();
            if (festivals != null)
            {
                var filtered = (conditionFunc != null) ? festivals.Where(conditionFunc).ToList() : festivals;
                foreach (var country in CountrySetting.CountriesWithEtc)
                    table[country] = filtered.FirstOrDefault(f => f.IsCountryOpen(country));
            }
            else
            {
                foreach (var country in CountrySetting.CountriesWithEtc)
                    table[country] = default(T);
            }
            return table;
        }

        /// <summary>
        /// Keeps every open festival per country in list order; a null list gives empty arrays
        /// rather than missing keys.
        /// </summary>
        public static Dictionary<string, T[]> GetCountryFestivalsTable<T>(List<T> festivals, System.Func<T, bool> conditionFunc = null) where T : Festival
        {
            var table = new Dictionary<string, T[]>();
            if (festivals != null)
            {
                var filtered = (conditionFunc != null) ? festivals.Where(conditionFunc).ToList() : festivals;
                foreach (var country in CountrySetting.CountriesWithEtc)
                    table[country] = filtered.Where(f => f.IsCountryOpen(country)).ToArray();
            }
            else
            {
                foreach (var country in CountrySetting.CountriesWithEtc)
                    table[country] = new T[0];
            }
            return table;
        }

        /// <summary>
        /// Indexes each country's open festivals by getKeyFunc; when two festivals share a key, the
        /// later one in the list replaces the earlier.
        /// </summary>
        public static Dictionary<string, Dictionary<T, T2>> GetCountryFestivalsTable<T, T2>(List<T2> festivals, System.Func<T2, T> getKeyFunc, System.Func<T2, bool> conditionFunc = null) where T2 : Festival
        {
            var table = new Dictionary<string, Dictionary<T, T2>>();
            if (festivals != null)
            {
                var filtered = (conditionFunc != null) ? festivals.Where(conditionFunc).ToList() : festivals;
                foreach (var country in CountrySetting.CountriesWithEtc)
                {
                    var dict = new Dictionary<T, T2>();
                    foreach (var festival in filtered.Where(f => f.IsCountryOpen(country)))
                        dict[getKeyFunc(festival)] = festival;

                    table[country] = dict;
                }
            }
            else
            {
                foreach (var country in CountrySetting.CountriesWithEtc)
                    table[country] = new Dictionary<T, T2>();
            }
            return table;
        }
    }

    public class CountrySetting
    {
        public static readonly string[] Countries = { "KR", "JP", "TH", "TW", "HK", "SG", "PH", "ID", "AU", "NZ", "VN", "CN" };

        public static readonly string EtcCountry = "Etc";
        public static readonly string AllCountry = "All";

        /// <summary>
        /// Neither this array nor CountrySet includes "All"; only CountriesWithEtcAll does, so the
        /// festival tables above never have an "All" key.
        /// </summary>
        public static readonly string[] CountriesWithEtc = new List<string>(Countries).Concat(new string[] { EtcCountry, }).ToArray();
        public static readonly string[] CountriesWithEtcAll = new List<string>(Countries).Concat(new string[] { EtcCountry, AllCountry }).ToArray();
        public static readonly HashSet<string> CountrySet = new HashSet<string>(Countries);
    }
}
