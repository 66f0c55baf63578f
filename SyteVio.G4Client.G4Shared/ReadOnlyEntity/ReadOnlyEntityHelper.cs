/*
 * Keeps fixed, in-memory reference lists of countries, provinces, languages, locales, currencies
 * and time zones, and serves them to the rest of the client. The static constructor creates every
 * list and fills it once with hard-coded entries through the Init methods. After that, each getter
 * builds a new list from the shared data, some of them sorted by name, so callers can add or
 * remove items without affecting the shared lists. Name lookups by ID scan the lists in order, and
 * GetCountryDataTable exposes the country list as a DataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity {
    public static partial class ReadOnlyEntityHelper {
        /// <summary>
        /// Readonly fixes only the list reference. The contents stay mutable through these public
        /// fields, so code that edits them directly changes what every later getter and lookup
        /// returns.
        /// </summary>
        public static readonly List<LightCountry> Countries;
        public static readonly List<LightStateProv> Provinces;
        public static readonly List<LightLanguage> Languages;
        public static readonly List<LightLocale> Locales;
        public static readonly List<LightCurrency> Currencies;
        public static readonly List<LightTimeZone> TimeZones;

        /// <summary>
        /// The runtime runs a static constructor once, before the class is first used, so each list
        /// is filled a single time per application domain. The lists must be allocated before the
        /// Init calls, because those methods append to them.
        /// </summary>
        static ReadOnlyEntityHelper() {
            CodeRunTimer staticInitTimer = new CodeRunTimer();
            staticInitTimer.Start();
            // The capacities are only starting sizes, and a list grows past them as needed. For
            // example, InitCountry adds 49 entries to this list of capacity 28, so its backing
            // array doubles to 56.
            Countries = new List<LightCountry>(28);
            Provinces = new List<LightStateProv>(420);
            Languages = new List<LightLanguage>(68);
            Locales = new List<LightLocale>(210);
            Currencies = new List<LightCurrency>(164);
            TimeZones = new List<LightTimeZone>(100);
            //console dll 中Init方法不可多次執行, 會造成 catalog 資料筆數加倍
            InitTimeZone();
            InitCurrency();
            InitLanguage();
            InitLocale();
            InitCountry();
            // Unlike the other Init calls, the province list is passed in as an argument rather
            // than filled through its static field.
            InitStateProv(Provinces);
            staticInitTimer.Stop();
        }

        /// <summary>
        /// Builds a new table on every call, with one row per country in list order. An empty ISO3,
        /// such as Argentina's, is stored as an empty string rather than DBNull.
        /// </summary>
        public static DataTable GetCountryDataTable() {
            DataTable dt = new DataTable("Country");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("ISO2", typeof(string));
            dt.Columns.Add("ISO3", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            foreach (LightCountry country in Countries) {
                DataRow dr = dt.NewRow();
                dr["ID"] = country.ID;
                dr["ISO2"] = country.ISO2;
                dr["ISO3"] = country.ISO3;
                dr["Name"] = country.Name;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// get country list
        /// </summary>
        /// <returns></returns>
        public static IList<LightCountry> GetCountries() {
            // Copies into a new list in insertion order, which is the alphabetical order used by
            // InitCountry.
            return Countries.ToArray().ToList();
        }

        /// <summary>
        /// get stateprov list
        /// </summary>
        /// <returns></returns>
        public static IList<LightStateProv> GetProvinces() {
            // Returns provinces in the order they were added, in a new list that callers may
            // change freely.
            return Provinces.ToArray().ToList();
        }

        /// <summary>
        /// get language list by name
        /// </summary>
        /// <returns></returns>
        public static IList<LightLanguage> GetLanguages() {
            // OrderBy is a stable sort, so languages with equal names keep their insertion order.
            // The source list itself is not reordered.
            return Languages.OrderBy(f => f.Name).ToArray().ToList();
        }

        /// <summary>
        /// get locale list by name
        /// </summary>
        /// <returns></returns>
        public static IList<LightLocale> GetLocales() {
            // Sorts by Name with the default string comparer and returns a new list, leaving
            // Locales in its original order.
            return Locales.OrderBy(f => f.Name).ToArray().ToList();
        }

        /// <summary>
        /// get currency list
        /// </summary>
        /// <returns></returns>
        public static IList<LightCurrency> GetCurrencies() {
            // Unlike languages and locales, currencies are returned unsorted, in insertion order.
            return Currencies.ToArray().ToList();
        }

        /// <summary>
        /// get timezone
        /// </summary>
        /// <returns></returns>
        public static IList<LightTimeZone> GetTimeZones() {
            // Sorted by DisplayName rather than by Name. This method skips the array step, but the
            // result is still a new list.
            return TimeZones.OrderBy(t => t.DisplayName).ToList();
        }

        /// <summary>
        /// get language with IsDeployed flag is true.
        /// </summary>
        /// <returns></returns>
        public static IList<LightLanguage> GetDeployedLanguage() {
            // Filters before sorting, so only deployed languages are ordered. If no language is
            // deployed, the result is an empty list rather than null.
            return Languages.Where(l => l.IsDeployed).OrderBy(f => f.Name).ToList();
        }


        /// <summary>
        /// get stateprov name
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static string GetStateProvNameByID(int? ID) {
            // A null ID returns an empty string at once, without scanning the list.
            if (ID == null) return string.Empty;
            // This is a linear scan, and the first match wins if two provinces share an ID.
            LightStateProv form = Provinces.FirstOrDefault(s => s.ID == ID);
            // An ID with no match gives an empty string, so callers cannot tell an unknown ID from
            // a missing one.
            return form == null ? string.Empty : form.Name;
        }


        /// <summary>
        /// get country name
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static string GetCountryNameByID(int? ID) {
            // Works like GetStateProvNameByID. For example, 38 gives "Canada", while 11 gives an
            // empty string, because no entry has that ID.
            if (ID == null) return string.Empty;
            LightCountry form = Countries.FirstOrDefault(s => s.ID == ID);
            return form == null ? string.Empty : form.Name;
        }

        /// <summary>
        /// Appends 49 countries sorted by name, with ascending but non-contiguous IDs. Where the
        /// ISO3 code is unset it is an empty string, never null. Each call appends again without
        /// checking for duplicates, so running it twice would give repeated IDs, and lookups would
        /// keep returning the first copy.
        /// </summary>
        private static void InitCountry() {
            Countries.Add(new LightCountry { ID = 10, ISO2 = "AR", ISO3 = "", Name = "Argentina" });
            Countries.Add(new LightCountry { ID = 13, ISO2 = "AU", ISO3 = "AUS", Name = "Australia" });
            Countries.Add(new LightCountry { ID = 14, ISO2 = "AT", ISO3 = "", Name = "Austria" });
            Countries.Add(new LightCountry { ID = 16, ISO2 = "BS", ISO3 = "BHS", Name = "Bahamas" });
            Countries.Add(new LightCountry { ID = 30, ISO2 = "BR", ISO3 = "BRA", Name = "Brazil" });
            Countries.Add(new LightCountry { ID = 38, ISO2 = "CA", ISO3 = "CAN", Name = "Canada" });
            Countries.Add(new LightCountry { ID = 43, ISO2 = "CL", ISO3 = "", Name = "Chile" });
            Countries.Add(new LightCountry { ID = 44, ISO2 = "CN", ISO3 = "CHN", Name = "China" });
            Countries.Add(new LightCountry { ID = 47, ISO2 = "CO", ISO3 = "", Name = "Colombia" });
            Countries.Add(new LightCountry { ID = 72, ISO2 = "FI", ISO3 = "", Name = "Finland" });
            Countries.Add(new LightCountry { ID = 73, ISO2 = "FR", ISO3 = "FRA", Name = "France" });
            Countries.Add(new LightCountry { ID = 80, ISO2 = "DE", ISO3 = "DEU", Name = "Germany" });
            Countries.Add(new LightCountry { ID = 83, ISO2 = "GR", ISO3 = "", Name = "Greece" });
            Countries.Add(new LightCountry { ID = 87, ISO2 = "GU", ISO3 = "", Name = "Guam" });
            Countries.Add(new LightCountry { ID = 96, ISO2 = "HK", ISO3 = "HKG", Name = "Hong Kong" });
            Countries.Add(new LightCountry { ID = 97, ISO2 = "HU", ISO3 = "", Name = "Hungary" });
            Countries.Add(new LightCountry { ID = 99, ISO2 = "IN", ISO3 = "IND", Name = "India" });
            Countries.Add(new LightCountry { ID = 101, ISO2 = "IR", ISO3 = "IRN", Name = "Iran, Islamic Republic of" });
            Countries.Add(new LightCountry { ID = 102, ISO2 = "IQ", ISO3 = "IRQ", Name = "Iraq" });
            Countries.Add(new LightCountry { ID = 104, ISO2 = "IL", ISO3 = "ISR", Name = "Israel" });
            Countries.Add(new LightCountry { ID = 105, ISO2 = "IT", ISO3 = "", Name = "Italy" });
            Countries.Add(new LightCountry { ID = 107, ISO2 = "JP", ISO3 = "JPN", Name = "Japan" });
            Countries.Add(new LightCountry { ID = 114, ISO2 = "KW", ISO3 = "", Name = "Kuwait" });
            Countries.Add(new LightCountry { ID = 123, ISO2 = "LT", ISO3 = "", Name = "Lithuania" });
            Countries.Add(new LightCountry { ID = 124, ISO2 = "LU", ISO3 = "", Name = "Luxembourg" });
            Countries.Add(new LightCountry { ID = 127, ISO2 = "MG", ISO3 = "", Name = "Madagascar" });
            Countries.Add(new LightCountry { ID = 138, ISO2 = "MX", ISO3 = "MEX", Name = "Mexico" });
            Countries.Add(new LightCountry { ID = 144, ISO2 = "MA", ISO3 = "", Name = "Morocco" });
            Countries.Add(new LightCountry { ID = 153, ISO2 = "NZ", ISO3 = "NZL", Name = "New Zealand" });
            Countries.Add(new LightCountry { ID = 160, ISO2 = "NO", ISO3 = "NOR", Name = "Norway" });
            Countries.Add(new LightCountry { ID = 165, ISO2 = "PA", ISO3 = "", Name = "Panama" });
            Countries.Add(new LightCountry { ID = 167, ISO2 = "PY", ISO3 = "", Name = "Paraguay" });
            Countries.Add(new LightCountry { ID = 171, ISO2 = "PL", ISO3 = "POL", Name = "Poland" });
            Countries.Add(new LightCountry { ID = 172, ISO2 = "PT", ISO3 = "", Name = "Portugal" });
            Countries.Add(new LightCountry { ID = 177, ISO2 = "RU", ISO3 = "", Name = "Russian Federation" });
            Countries.Add(new LightCountry { ID = 187, ISO2 = "SA", ISO3 = "", Name = "Saudi Arabia" });
            Countries.Add(new LightCountry { ID = 192, ISO2 = "SG", ISO3 = "SGP", Name = "Singapore" });
            Countries.Add(new LightCountry { ID = 194, ISO2 = "SI", ISO3 = "", Name = "Slovenia" });
            Countries.Add(new LightCountry { ID = 197, ISO2 = "ZA", ISO3 = "ZAF", Name = "South Africa" });
            Countries.Add(new LightCountry { ID = 199, ISO2 = "ES", ISO3 = "ESP", Name = "Spain" });
            Countries.Add(new LightCountry { ID = 205, ISO2 = "SE", ISO3 = "SWE", Name = "Sweden" });
            Countries.Add(new LightCountry { ID = 206, ISO2 = "CH", ISO3 = "CHE", Name = "Switzerland" });
            Countries.Add(new LightCountry { ID = 218, ISO2 = "TR", ISO3 = "", Name = "Turkey" });
            Countries.Add(new LightCountry { ID = 224, ISO2 = "AE", ISO3 = "UAE", Name = "United Arab Emirates" });
            Countries.Add(new LightCountry { ID = 225, ISO2 = "GB", ISO3 = "GBR", Name = "United Kingdom" });
            Countries.Add(new LightCountry { ID = 226, ISO2 = "US", ISO3 = "USA", Name = "United States" });
            Countries.Add(new LightCountry { ID = 232, ISO2 = "VN", ISO3 = "", Name = "Viet Nam" });
            Countries.Add(new LightCountry { ID = 233, ISO2 = "VG", ISO3 = "VGB", Name = "Virgin Islands, British" });
            Countries.Add(new LightCountry { ID = 234, ISO2 = "VI", ISO3 = "VIR", Name = "Virgin Islands, U.S." });
        }
    }
}
