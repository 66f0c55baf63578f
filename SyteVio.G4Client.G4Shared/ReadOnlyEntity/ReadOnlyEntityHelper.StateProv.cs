/*
 * Appends a fixed table of 70 entries to a list the caller passes in, as one part of the static
 * ReadOnlyEntityHelper. The first 13 are Canadian, with IDs 1 to 13, and the other 57 are US
 * entries, with IDs 14 to 70. Each country's block is in order of Name, not of ISO2. IDs are
 * literals that rise by one with each Add, so on a list that starts empty every entry sits at
 * index ID minus 1. The method only adds and never clears or checks the list: a second call on the
 * same list repeats all 70 IDs, and a null list throws NullReferenceException at the first Add.
 */
using System.Collections.Generic;

namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity {
    public static partial class ReadOnlyEntityHelper {
        /// <summary>
        /// The provinces of Canada and the states and outlying areas of the United States, from
        /// ISO 3166-2 (Debian's iso-codes), by country and then by name.
        /// </summary>
        private static void InitStateProv(List<LightStateProv> provinces) {
            // IDs start at 1, not 0; with an empty list, provinces[0] is this entry, so looking
            // one up by position needs ID minus 1.
            provinces.Add(new LightStateProv { ID = 1, CountryCode = "CA", ISO2 = "AB", Name = "Alberta" });
            provinces.Add(new LightStateProv { ID = 2, CountryCode = "CA", ISO2 = "BC", Name = "British Columbia" });
            provinces.Add(new LightStateProv { ID = 3, CountryCode = "CA", ISO2 = "MB", Name = "Manitoba" });
            provinces.Add(new LightStateProv { ID = 4, CountryCode = "CA", ISO2 = "NB", Name = "New Brunswick" });
            provinces.Add(new LightStateProv { ID = 5, CountryCode = "CA", ISO2 = "NL", Name = "Newfoundland and Labrador" });
            // Northwest Territories comes before Nova Scotia by name, so NT precedes NS here; the
            // ISO2 codes are not in sorted order.
            provinces.Add(new LightStateProv { ID = 6, CountryCode = "CA", ISO2 = "NT", Name = "Northwest Territories" });
            provinces.Add(new LightStateProv { ID = 7, CountryCode = "CA", ISO2 = "NS", Name = "Nova Scotia" });
            provinces.Add(new LightStateProv { ID = 8, CountryCode = "CA", ISO2 = "NU", Name = "Nunavut" });
            provinces.Add(new LightStateProv { ID = 9, CountryCode = "CA", ISO2 = "ON", Name = "Ontario" });
            provinces.Add(new LightStateProv { ID = 10, CountryCode = "CA", ISO2 = "PE", Name = "Prince Edward Island" });
            provinces.Add(new LightStateProv { ID = 11, CountryCode = "CA", ISO2 = "QC", Name = "Quebec" });
            provinces.Add(new LightStateProv { ID = 12, CountryCode = "CA", ISO2 = "SK", Name = "Saskatchewan" });
            // Last Canadian entry; there are 13 rows in all, so Canada's block covers IDs 1 to 13.
            provinces.Add(new LightStateProv { ID = 13, CountryCode = "CA", ISO2 = "YT", Name = "Yukon" });
            // US numbering continues from 14 rather than restarting at 1, so ID alone is unique
            // across both countries and needs no CountryCode to pick a row.
            provinces.Add(new LightStateProv { ID = 14, CountryCode = "US", ISO2 = "AL", Name = "Alabama" });
            // Alaska follows Alabama by name, so AK comes after AL even though AK sorts first by
            // code.
            provinces.Add(new LightStateProv { ID = 15, CountryCode = "US", ISO2 = "AK", Name = "Alaska" });
            // The US block mixes the rows that are not states in among the states by name;
            // American Samoa is the first of seven such rows (AS, DC, GU, MP, PR, UM, VI).
            provinces.Add(new LightStateProv { ID = 16, CountryCode = "US", ISO2 = "AS", Name = "American Samoa" });
            provinces.Add(new LightStateProv { ID = 17, CountryCode = "US", ISO2 = "AZ", Name = "Arizona" });
            provinces.Add(new LightStateProv { ID = 18, CountryCode = "US", ISO2 = "AR", Name = "Arkansas" });
            // California's ISO2 is "CA", the same text as Canada's CountryCode, so a search that
            // checks both fields for "CA" finds all 13 Canadian rows and this one.
            provinces.Add(new LightStateProv { ID = 19, CountryCode = "US", ISO2 = "CA", Name = "California" });
            provinces.Add(new LightStateProv { ID = 20, CountryCode = "US", ISO2 = "CO", Name = "Colorado" });
            provinces.Add(new LightStateProv { ID = 21, CountryCode = "US", ISO2 = "CT", Name = "Connecticut" });
            provinces.Add(new LightStateProv { ID = 22, CountryCode = "US", ISO2 = "DE", Name = "Delaware" });
            // District of Columbia sorts after Delaware by name ("Del" before "Dis"), so DC
            // follows DE here.
            provinces.Add(new LightStateProv { ID = 23, CountryCode = "US", ISO2 = "DC", Name = "District of Columbia" });
            provinces.Add(new LightStateProv { ID = 24, CountryCode = "US", ISO2 = "FL", Name = "Florida" });
            provinces.Add(new LightStateProv { ID = 25, CountryCode = "US", ISO2 = "GA", Name = "Georgia" });
            // Guam sits between Georgia and Hawaii by name; its ID, 26, follows from that position
            // and not from any code order.
            provinces.Add(new LightStateProv { ID = 26, CountryCode = "US", ISO2 = "GU", Name = "Guam" });
            provinces.Add(new LightStateProv { ID = 27, CountryCode = "US", ISO2 = "HI", Name = "Hawaii" });
            provinces.Add(new LightStateProv { ID = 28, CountryCode = "US", ISO2 = "ID", Name = "Idaho" });
            provinces.Add(new LightStateProv { ID = 29, CountryCode = "US", ISO2 = "IL", Name = "Illinois" });
            provinces.Add(new LightStateProv { ID = 30, CountryCode = "US", ISO2 = "IN", Name = "Indiana" });
            provinces.Add(new LightStateProv { ID = 31, CountryCode = "US", ISO2 = "IA", Name = "Iowa" });
            provinces.Add(new LightStateProv { ID = 32, CountryCode = "US", ISO2 = "KS", Name = "Kansas" });
            provinces.Add(new LightStateProv { ID = 33, CountryCode = "US", ISO2 = "KY", Name = "Kentucky" });
            provinces.Add(new LightStateProv { ID = 34, CountryCode = "US", ISO2 = "LA", Name = "Louisiana" });
            provinces.Add(new LightStateProv { ID = 35, CountryCode = "US", ISO2 = "ME", Name = "Maine" });
            provinces.Add(new LightStateProv { ID = 36, CountryCode = "US", ISO2 = "MD", Name = "Maryland" });
            provinces.Add(new LightStateProv { ID = 37, CountryCode = "US", ISO2 = "MA", Name = "Massachusetts" });
            provinces.Add(new LightStateProv { ID = 38, CountryCode = "US", ISO2 = "MI", Name = "Michigan" });
            provinces.Add(new LightStateProv { ID = 39, CountryCode = "US", ISO2 = "MN", Name = "Minnesota" });
            provinces.Add(new LightStateProv { ID = 40, CountryCode = "US", ISO2 = "MS", Name = "Mississippi" });
            provinces.Add(new LightStateProv { ID = 41, CountryCode = "US", ISO2 = "MO", Name = "Missouri" });
            provinces.Add(new LightStateProv { ID = 42, CountryCode = "US", ISO2 = "MT", Name = "Montana" });
            provinces.Add(new LightStateProv { ID = 43, CountryCode = "US", ISO2 = "NE", Name = "Nebraska" });
            provinces.Add(new LightStateProv { ID = 44, CountryCode = "US", ISO2 = "NV", Name = "Nevada" });
            provinces.Add(new LightStateProv { ID = 45, CountryCode = "US", ISO2 = "NH", Name = "New Hampshire" });
            provinces.Add(new LightStateProv { ID = 46, CountryCode = "US", ISO2 = "NJ", Name = "New Jersey" });
            provinces.Add(new LightStateProv { ID = 47, CountryCode = "US", ISO2 = "NM", Name = "New Mexico" });
            provinces.Add(new LightStateProv { ID = 48, CountryCode = "US", ISO2 = "NY", Name = "New York" });
            provinces.Add(new LightStateProv { ID = 49, CountryCode = "US", ISO2 = "NC", Name = "North Carolina" });
            provinces.Add(new LightStateProv { ID = 50, CountryCode = "US", ISO2 = "ND", Name = "North Dakota" });
            // Northern Mariana Islands (MP) falls between North Dakota and Ohio by name, far from
            // the other M codes.
            provinces.Add(new LightStateProv { ID = 51, CountryCode = "US", ISO2 = "MP", Name = "Northern Mariana Islands" });
            provinces.Add(new LightStateProv { ID = 52, CountryCode = "US", ISO2 = "OH", Name = "Ohio" });
            provinces.Add(new LightStateProv { ID = 53, CountryCode = "US", ISO2 = "OK", Name = "Oklahoma" });
            provinces.Add(new LightStateProv { ID = 54, CountryCode = "US", ISO2 = "OR", Name = "Oregon" });
            provinces.Add(new LightStateProv { ID = 55, CountryCode = "US", ISO2 = "PA", Name = "Pennsylvania" });
            // Puerto Rico is ID 56; with an empty starting list it is provinces[55].
            provinces.Add(new LightStateProv { ID = 56, CountryCode = "US", ISO2 = "PR", Name = "Puerto Rico" });
            provinces.Add(new LightStateProv { ID = 57, CountryCode = "US", ISO2 = "RI", Name = "Rhode Island" });
            provinces.Add(new LightStateProv { ID = 58, CountryCode = "US", ISO2 = "SC", Name = "South Carolina" });
            provinces.Add(new LightStateProv { ID = 59, CountryCode = "US", ISO2 = "SD", Name = "South Dakota" });
            provinces.Add(new LightStateProv { ID = 60, CountryCode = "US", ISO2 = "TN", Name = "Tennessee" });
            provinces.Add(new LightStateProv { ID = 61, CountryCode = "US", ISO2 = "TX", Name = "Texas" });
            // United States Minor Outlying Islands sorts before Utah because "Un" comes before
            // "Ut", so UM sits between TX and UT.
            provinces.Add(new LightStateProv { ID = 62, CountryCode = "US", ISO2 = "UM", Name = "United States Minor Outlying Islands" });
            provinces.Add(new LightStateProv { ID = 63, CountryCode = "US", ISO2 = "UT", Name = "Utah" });
            provinces.Add(new LightStateProv { ID = 64, CountryCode = "US", ISO2 = "VT", Name = "Vermont" });
            // The Name holds a comma; it sorts before Virginia because the space after "Virgin"
            // comes before the letter i.
            provinces.Add(new LightStateProv { ID = 65, CountryCode = "US", ISO2 = "VI", Name = "Virgin Islands, U.S." });
            provinces.Add(new LightStateProv { ID = 66, CountryCode = "US", ISO2 = "VA", Name = "Virginia" });
            provinces.Add(new LightStateProv { ID = 67, CountryCode = "US", ISO2 = "WA", Name = "Washington" });
            provinces.Add(new LightStateProv { ID = 68, CountryCode = "US", ISO2 = "WV", Name = "West Virginia" });
            provinces.Add(new LightStateProv { ID = 69, CountryCode = "US", ISO2 = "WI", Name = "Wisconsin" });
            // The last ID, 70, equals the number of rows added: 13 Canadian plus 57 US. Inserting
            // a row in name order keeps every ID equal to its position plus one only if each later
            // ID is raised by one.
            provinces.Add(new LightStateProv { ID = 70, CountryCode = "US", ISO2 = "WY", Name = "Wyoming" });
        }
    }
}
