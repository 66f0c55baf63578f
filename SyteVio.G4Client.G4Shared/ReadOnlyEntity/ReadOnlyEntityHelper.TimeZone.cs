/*
 * Fills the shared TimeZones collection of ReadOnlyEntityHelper with a fixed catalogue of 99
 * LightTimeZone records. Each record holds an integer ID, a display label that carries the UTC
 * offset as text, a standard name, a daylight name, and free-text descriptions of when daylight
 * saving starts and ends. Nothing here computes offsets or transitions: every value is a literal,
 * and the DST fields are prose rather than a parsed rule. InitTimeZone is private, so only code
 * elsewhere in this partial class can run it, and TimeZones must already exist when it does.
 * Entries are appended in ID order, 1 through 99, with no gaps.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public static partial class ReadOnlyEntityHelper
    {
        /// <summary>
        /// Appends every entry with one Add call each and returns nothing. It neither clears
        /// TimeZones nor checks for IDs already present, so what a second call does depends on the
        /// collection behind TimeZones. Run once on an empty list-like collection, it leaves the
        /// entry with ID n at position n-1.
        /// </summary>
        private static void InitTimeZone()
        {
			// The offset lives only inside DisplayName: "(GMT-09:00)" means nine hours, or 540
			// minutes, behind UTC. No numeric offset field is set, so code that needs the offset
			// must read it from this text. The rule here, second Sunday in March to first Sunday
			// in November at 02:00:00, recurs word for word on many later entries.
			TimeZones.Add(new LightTimeZone { ID = 1, DisplayName = "(GMT-09:00) Alaska", DaylightName="Alaskan Daylight Time", StandardName= "Alaskan Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 2, DisplayName = "(GMT-04:00) Atlantic Time (Canada)", DaylightName="Atlantic Daylight Time", StandardName= "Atlantic Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			// "Unchanged" is a third marker besides "Not applicable" and "N/A". This entry and IDs
			// 6 and 31 pair it with a concrete DSTEnd, so DSTStart and DSTEnd do not always both
			// hold a rule or both hold a marker.
			TimeZones.Add(new LightTimeZone { ID = 3, DisplayName = "(GMT+10:00) Canberra, Melbourne, Sydney", DaylightName="AUS Eastern Daylight Time", StandardName= "AUS Eastern Standard Time", DSTStart="Unchanged", DSTEnd="Last Sunday in March at 03:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 4, DisplayName = "(GMT+04:00) Baku", DaylightName="Azerbaijan Daylight Time", StandardName= "Azerbaijan Standard Time", DSTStart="Last Sunday in March at 04:00:00", DSTEnd="Last Sunday in October at 05:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 5, DisplayName = "(GMT+04:00) Yerevan", DaylightName="Caucasus Daylight Time", StandardName= "Caucasus Standard Time", DSTStart="Last Sunday in March at 02:00:00", DSTEnd="Last Sunday in October at 03:00:00" }); 
			// Half-hour offsets appear only in the label text. For example, "(GMT+09:30)" is nine
			// and a half hours, or 9 × 60 + 30 = 570 minutes, ahead of UTC.
			TimeZones.Add(new LightTimeZone { ID = 6, DisplayName = "(GMT+09:30) Adelaide", DaylightName="Cen. Australia Daylight Time", StandardName= "Cen. Australia Standard Time", DSTStart="Unchanged", DSTEnd="Last Sunday in March at 03:00:00" }); 
			// DSTStart falls in November and DSTEnd in February, so the daylight period runs
			// across the new year. Reading start and end as a range within one calendar year would
			// invert it. IDs 11, 20, 24, 25 and 26 have the same shape.
			TimeZones.Add(new LightTimeZone { ID = 7, DisplayName = "(GMT-04:00) Manaus", DaylightName="Central Brazilian Daylight Time", StandardName= "Central Brazilian Standard Time", DSTStart="First Sunday in November at 02:00:00", DSTEnd="Last Sunday in February at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 8, DisplayName = "(GMT-06:00) Central Time (US & Canada)", DaylightName="Central Daylight Time", StandardName= "Central Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 9, DisplayName = "(GMT-06:00) Guadalajara, Mexico City, Monterrey", DaylightName="Central Daylight Time (Mexico)", StandardName= "Central Standard Time (Mexico)", DSTStart="First Sunday in April at 02:00:00", DSTEnd="Last Sunday in October at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 10, DisplayName = "(GMT+02:00) Minsk", DaylightName="E. Europe Daylight Time", StandardName= "E. Europe Standard Time", DSTStart="Last Sunday in March at 02:00:00", DSTEnd="Last Sunday in October at 03:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 11, DisplayName = "(GMT-03:00) Brasilia", DaylightName="E. South America Daylight Time", StandardName= "E. South America Standard Time", DSTStart="First Sunday in November at 02:00:00", DSTEnd="Last Sunday in February at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 12, DisplayName = "(GMT-05:00) Eastern Time (US and Canada)", DaylightName="Eastern Daylight Time", StandardName= "Eastern Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			// Times in the DST text are not in one format. Here "23:59:59.999" carries
			// milliseconds, while other entries use "02:00:00", "0:00:00", "3:00:00" or "00:00".
			// Rules also name weekdays other than Sunday, here Thursday.
			TimeZones.Add(new LightTimeZone { ID = 13, DisplayName = "(GMT+02:00) Cairo", DaylightName="Egypt Daylight Time", StandardName= "Egypt Standard Time", DSTStart="Last Thursday in April at 23:59:59.999", DSTEnd="Last Thursday in September at 23:59:59.999" }); 
			// This is the first entry with "Not applicable" in both DST fields, yet its
			// DaylightName is still filled. A non-empty DaylightName therefore does not mean the
			// zone has a daylight-saving rule.
			TimeZones.Add(new LightTimeZone { ID = 14, DisplayName = "(GMT+03:00) Tbilisi", DaylightName="Georgian Daylight Time", StandardName= "Georgian Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// "(GMT)" has no sign or digits, so any reading of the offset from DisplayName must
			// also accept this bare form for a zero offset. IDs 32 and 71 use it too.
			TimeZones.Add(new LightTimeZone { ID = 15, DisplayName = "(GMT) Casablanca, Monrovia, Reykjavik", DaylightName="Greenwich Daylight Time", StandardName= "Greenwich Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// This DSTStart says "of March" and gives the hour unpadded, where neighbouring
			// entries say "in" and "02:00:00". Matching on exact wording would therefore treat it
			// differently from the rest.
			TimeZones.Add(new LightTimeZone { ID = 16, DisplayName = "(GMT+02:00) Athens, Bucharest, Istanbul", DaylightName="GTB Daylight Time", StandardName= "GTB Standard Time", DSTStart="Last Sunday of March at 3:00:00", DSTEnd="Last Sunday in October at 04:00:00" }); 
			// Unlike the recurring rules elsewhere, both DST fields here name one specific
			// calendar day. This text describes a single year's transitions rather than a yearly
			// pattern.
			TimeZones.Add(new LightTimeZone { ID = 17, DisplayName = "(GMT+02:00) Jerusalem", DaylightName="Jerusalem Daylight Time", StandardName= "Jerusalem Standard Time", DSTStart="March 30, 2007 at 02:00:00", DSTEnd="September 16, 2007 at 02:00:00" }); 
			// Start and end fall on different weekdays here: a Thursday at 0:00:00 and a Friday at
			// 01:00:00.
			TimeZones.Add(new LightTimeZone { ID = 18, DisplayName = "(GMT+02:00) Amman", DaylightName="Jordan Daylight Time", StandardName= "Jordan Standard Time", DSTStart="Last Thursday in March at 0:00:00", DSTEnd="Last Friday in September at 01:00:00" }); 
			// DSTStart gives "00:00" without seconds, and DSTEnd is on a Saturday at 23:59:59.999.
			TimeZones.Add(new LightTimeZone { ID = 19, DisplayName = "(GMT+02:00) Beirut", DaylightName="Middle East Daylight Time", StandardName= "Middle East Standard Time", DSTStart="Last Sunday in March at 00:00", DSTEnd="Last Saturday in October at 23:59:59.999" }); 
			// October start and March end wrap over the new year, like ID 7, so March is when
			// daylight time ends, not when it begins.
			TimeZones.Add(new LightTimeZone { ID = 20, DisplayName = "(GMT-03:00) Montevideo", DaylightName="Montevideo Daylight Time", StandardName= "Montevideo Standard Time", DSTStart="First Sunday in October at 02:00:00", DSTEnd="Second Sunday in March at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 21, DisplayName = "(GMT-07:00) Mountain Time (US and Canada)", DaylightName="Mountain Daylight Time", StandardName= "Mountain Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 22, DisplayName = "(GMT-07:00) Chihuahua, La Paz, Mazatlan", DaylightName="Mountain Daylight Time (Mexico)", StandardName= "Mountain Standard Time (Mexico)", DSTStart="First Sunday in April at 02:00:00", DSTEnd="Last Sunday in October at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 23, DisplayName = "(GMT+06:30) Yangon (Rangoon)", DaylightName="Myanmar Daylight Time", StandardName= "Myanmar Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// Both DST fields use "First Sunday", in September and April, so DSTEnd comes before
			// DSTStart within the calendar year, as with the other wrapped entries.
			TimeZones.Add(new LightTimeZone { ID = 24, DisplayName = "(GMT+02:00) Windhoek", DaylightName="Namibia Daylight Time", StandardName= "Namibia Standard Time", DSTStart="First Sunday in September at 02:00:00", DSTEnd="First Sunday in April at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 25, DisplayName = "(GMT+12:00) Auckland, Wellington", DaylightName="New Zealand Daylight Time", StandardName= "New Zealand Standard Time", DSTStart="First Sunday in October at 02:00:00", DSTEnd="Third Sunday in March at 03:00:00" }); 
			// Transitions here fall on Saturdays at 23:59:59.999, one millisecond before the
			// following Sunday begins.
			TimeZones.Add(new LightTimeZone { ID = 26, DisplayName = "(GMT-04:00) Santiago", DaylightName="Pacific SA Daylight Time", StandardName= "Pacific SA Standard Time", DSTStart="Second Saturday in October at 23:59:59.999", DSTEnd="Second Saturday in March at 23:59:59.999" }); 
			TimeZones.Add(new LightTimeZone { ID = 27, DisplayName = "(GMT-08:00) Pacific Time (US & Canada)", DaylightName="Pacific Daylight Time", StandardName= "Pacific Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 28, DisplayName = "(GMT-08:00) Tijuana, Baja California", DaylightName="Pacific Daylight Time (Mexico)", StandardName= "Pacific Standard Time (Mexico)", DSTStart="First Sunday in April at 02:00:00", DSTEnd="Last Sunday in October at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 29, DisplayName = "(GMT-05:00) Bogota, Lima, Quito, Rio Branco", DaylightName="SA Pacific Daylight Time", StandardName= "SA Pacific Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 30, DisplayName = "(GMT+05:30) Sri Jayawardenepura", DaylightName="Sri Lanka Daylight Time", StandardName= "Sri Lanka Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 31, DisplayName = "(GMT+10:00) Hobart", DaylightName="Tasmania Daylight Time", StandardName= "Tasmania Standard Time", DSTStart="Unchanged", DSTEnd="Last Sunday in March at 03:00:00" }); 
			// From this entry through ID 43, each DSTStart and DSTEnd repeats the
			// second-Sunday-in-March and first-Sunday-in-November text of IDs 1, 2 and 8. The text
			// is set per entry, and nothing ties it to the offset shown in DisplayName.
			TimeZones.Add(new LightTimeZone { ID = 32, DisplayName = "(GMT) Greenwich Mean Time: Dublin, Edinburgh, Lisbon, London", DaylightName="GMT Daylight Time", StandardName= "GMT Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 33, DisplayName = "(GMT+01:00) West Central Africa", DaylightName="W. Central Africa Daylight Time", StandardName= "W. Central Africa Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			// DaylightName and StandardName here have different stems, and the DaylightName is the
			// same string as ID 55's. An entry's two names cannot be assumed to share a prefix or
			// to be unique across entries.
			TimeZones.Add(new LightTimeZone { ID = 34, DisplayName = "(GMT-01:00) Azores", DaylightName="Cape Verde Daylight Time", StandardName= "Azores Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 35, DisplayName = "(GMT+06:00) Almaty, Novosibirsk", DaylightName="N. Central Asia Daylight Time", StandardName= "N. Central Asia Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 36, DisplayName = "(GMT+07:00) Bangkok, Hanoi, Jakarta", DaylightName="SE Asia Daylight Time", StandardName= "SE Asia Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 37, DisplayName = "(GMT+08:00) Beijing, Chongqing, Hong Kong, Urumqi", DaylightName="China Daylight Time", StandardName= "China Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 38, DisplayName = "(GMT+09:00) Osaka, Sapporo, Tokyo", DaylightName="Tokyo Daylight Time", StandardName= "Tokyo Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 39, DisplayName = "(GMT+11:00) Magadan, Solomon Is., New Caledonia", DaylightName="Central Pacific Daylight Time", StandardName= "Central Pacific Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 40, DisplayName = "(GMT-02:00) Mid-Atlantic", DaylightName="Mid-Atlantic Daylight Time", StandardName= "Mid-Atlantic Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 41, DisplayName = "(GMT-10:00) Hawaii", DaylightName="Hawaiian Daylight Time", StandardName= "Hawaiian Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			TimeZones.Add(new LightTimeZone { ID = 42, DisplayName = "(GMT-11:00) Midway Island, Samoa", DaylightName="Samoa Daylight Time", StandardName= "Samoa Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			// "(GMT-12:00)" is the most negative offset in the list and ID 88's "(GMT+13:00)" the
			// most positive. Offsets read from these labels therefore span from -12 to +13 hours,
			// a range of 25 hours.
			TimeZones.Add(new LightTimeZone { ID = 43, DisplayName = "(GMT-12:00) International Date Line West", DaylightName="Dateline Daylight Time", StandardName= "Dateline Standard Time", DSTStart="Second Sunday in March at 02:00:00", DSTEnd="First Sunday in November at 02:00:00" }); 
			// This entry shares the +10:00 offset with IDs 3, 31, 95 and 98 but has no DST rule,
			// so the offset alone does not identify an entry.
			TimeZones.Add(new LightTimeZone { ID = 44, DisplayName = "(GMT+10:00) Brisbane", DaylightName="E. Australia Daylight Time", StandardName= "E. Australia Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// This is the only entry that marks the absence of a rule with "N/A" instead of "Not
			// applicable", and it does so in DSTStart, DSTEnd and DaylightName alike. A test for
			// one marker will not catch the other.
			TimeZones.Add(new LightTimeZone { ID = 45, DisplayName = "(GMT+08:00) Perth", DaylightName="N/A", StandardName= "W. Australia Standard Time", DSTStart="N/A", DSTEnd="N/A" }); 
			// From this entry to the end, ID 46 through 99, DSTStart and DSTEnd are both "Not
			// applicable". Only entries 1 to 45 can carry a transition rule in text.
			TimeZones.Add(new LightTimeZone { ID = 46, DisplayName = "(GMT-07:00) Arizona (Phoenix)", DaylightName="US Mountain Daylight Time", StandardName= "US Mountain Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// "(GMT+04:30)" is a half-hour offset, 4 × 60 + 30 = 270 minutes ahead of UTC.
			TimeZones.Add(new LightTimeZone { ID = 47, DisplayName = "(GMT+04:30) Kabul", DaylightName="Afghanistan Daylight Time", StandardName= "Afghanistan Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 48, DisplayName = "(GMT+03:00) Kuwait, Riyadh", DaylightName="Arab Daylight Time", StandardName= "Arab Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 49, DisplayName = "(GMT+04:00) Abu Dhabi, Muscat", DaylightName="Arabian Daylight Time", StandardName= "Arabian Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 50, DisplayName = "(GMT+03:00) Baghdad", DaylightName="Arabic Daylight Time", StandardName= "Arabic Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 51, DisplayName = "(GMT-03:00) Buenos Aires", DaylightName="Argentina Daylight Time", StandardName= "Argentina Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 52, DisplayName = "(GMT+09:30) Darwin", DaylightName="AUS Central Daylight Time", StandardName= "AUS Central Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 53, DisplayName = "(GMT+06:00) Dhaka", DaylightName="Bangladesh Daylight Time", StandardName= "Bangladesh Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 54, DisplayName = "(GMT-06:00) Saskatchewan", DaylightName="Canada Central Daylight Time", StandardName= "Canada Central Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 55, DisplayName = "(GMT-01:00) Cape Verde Is.", DaylightName="Cape Verde Daylight Time", StandardName= "Cape Verde Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 56, DisplayName = "(GMT-06:00) Central America", DaylightName="Central America Daylight Time", StandardName= "Central America Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 57, DisplayName = "(GMT+06:00) Astana", DaylightName="Central Asia Daylight Time", StandardName= "Central Asia Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// StandardName and DaylightName repeat ID 7's exactly, and so does the -04:00 offset.
			// StandardName is not a key: a search by it returns two entries, which here differ
			// only in label and DST text.
			TimeZones.Add(new LightTimeZone { ID = 58, DisplayName = "(GMT-04:00) Cuiaba", DaylightName="Central Brazilian Daylight Time", StandardName= "Central Brazilian Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 59, DisplayName = "(GMT+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague", DaylightName="Central Europe Daylight Time", StandardName= "Central Europe Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 60, DisplayName = "(GMT+01:00) Sarajevo, Skopje, Warsaw, Zagreb", DaylightName="Central European Daylight Time", StandardName= "Central European Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 61, DisplayName = "(GMT+03:00) Nairobi", DaylightName="E. Africa Daylight Time", StandardName= "E. Africa Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 62, DisplayName = "(GMT+05:00) Ekaterinburg", DaylightName="Ekaterinburg Daylight Time", StandardName= "Ekaterinburg Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 63, DisplayName = "(GMT+12:00) Fiji", DaylightName="Fiji Daylight Time", StandardName= "Fiji Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 64, DisplayName = "(GMT+02:00) Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius", DaylightName="FLE Daylight Time", StandardName= "FLE Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 65, DisplayName = "(GMT-03:00) Greenland", DaylightName="Greenland Daylight Time", StandardName= "Greenland Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 66, DisplayName = "(GMT+05:30) Chennai, Kolkata, Mumbai, New Delhi", DaylightName="India Daylight Time", StandardName= "India Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// "(GMT+03:30)" is 210 minutes ahead of UTC, another offset whose minutes are not
			// zero.
			TimeZones.Add(new LightTimeZone { ID = 67, DisplayName = "(GMT+03:30) Tehran", DaylightName="Iran Daylight Time", StandardName= "Iran Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 68, DisplayName = "(GMT+12:00) Petropavlovsk-Kamchatsky - Old", DaylightName="Kamchatka Daylight Time", StandardName= "Kamchatka Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 69, DisplayName = "(GMT+09:00) Seoul", DaylightName="Korea Daylight Time", StandardName= "Korea Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 70, DisplayName = "(GMT+04:00) Port Louis", DaylightName="Mauritius Daylight Time", StandardName= "Mauritius Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// "Casablanca" also appears in ID 15's DisplayName, so a substring search for a city
			// name can match more than one entry.
			TimeZones.Add(new LightTimeZone { ID = 71, DisplayName = "(GMT) Casablanca", DaylightName="Morocco Daylight Time", StandardName= "Morocco Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// This entry repeats ID 35's names and +06:00 offset but differs in DST text: ID 35
			// carries the March/November rule, while this one has "Not applicable".
			TimeZones.Add(new LightTimeZone { ID = 72, DisplayName = "(GMT+06:00) Novosibirsk", DaylightName="N. Central Asia Daylight Time", StandardName= "N. Central Asia Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// "(GMT+05:45)" is a quarter-hour offset, 5 × 60 + 45 = 345 minutes ahead of UTC.
			// Offsets read from labels must allow minute values other than 00 and 30.
			TimeZones.Add(new LightTimeZone { ID = 73, DisplayName = "(GMT+05:45) Kathmandu", DaylightName="Nepal Daylight Time", StandardName= "Nepal Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// In "(GMT-03:30)" the minus sign governs both parts, giving -(3 × 60 + 30) = -210
			// minutes, not -180 + 30.
			TimeZones.Add(new LightTimeZone { ID = 74, DisplayName = "(GMT-03:30) Newfoundland", DaylightName="Newfoundland Daylight Time", StandardName= "Newfoundland Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 75, DisplayName = "(GMT+08:00) Irkutsk", DaylightName="North Asia East Daylight Time", StandardName= "North Asia East Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 76, DisplayName = "(GMT+07:00) Krasnoyarsk", DaylightName="North Asia Daylight Time", StandardName= "North Asia Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// This entry repeats ID 28's StandardName, DaylightName and -08:00 offset. ID 28 has
			// an April/October rule, and this one has none.
			TimeZones.Add(new LightTimeZone { ID = 77, DisplayName = "(GMT-08:00) Baja California", DaylightName="Pacific Daylight Time (Mexico)", StandardName= "Pacific Standard Time (Mexico)", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 78, DisplayName = "(GMT+05:00) Islamabad, Karachi", DaylightName="Pakistan Daylight Time", StandardName= "Pakistan Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 79, DisplayName = "(GMT-04:00) Asuncion", DaylightName="Paraguay Daylight Time", StandardName= "Paraguay Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 80, DisplayName = "(GMT+01:00) Brussels, Copenhagen, Madrid, Paris", DaylightName="Romance Daylight Time", StandardName= "Romance Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// A StandardName of "Russian Standard Time" sits beside a label listing three cities;
			// labels may name several places, so a city lookup has to search inside DisplayName
			// rather than compare it whole.
			TimeZones.Add(new LightTimeZone { ID = 81, DisplayName = "(GMT+03:00) Moscow, St. Petersburg, Volgograd", DaylightName="Russian Daylight Time", StandardName= "Russian Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 82, DisplayName = "(GMT-03:00) Cayenne, Fortaleza", DaylightName="SA Eastern Daylight Time", StandardName= "SA Eastern Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 83, DisplayName = "(GMT-04:00) Georgetown, La Paz, Manaus, San Juan", DaylightName="SA Western Daylight Time", StandardName= "SA Western Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 84, DisplayName = "(GMT+08:00) Kuala Lumpur, Singapore", DaylightName="Malay Peninsula Daylight Time", StandardName= "Malay Peninsula Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 85, DisplayName = "(GMT+02:00) Harare, Pretoria", DaylightName="South Africa Daylight Time", StandardName= "South Africa Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 86, DisplayName = "(GMT+02:00) Damascus", DaylightName="Syria Daylight Time", StandardName= "Syria Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 87, DisplayName = "(GMT+08:00) Taipei", DaylightName="Taipei Daylight Time", StandardName= "Taipei Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 88, DisplayName = "(GMT+13:00) Nuku'alofa", DaylightName="Tonga Daylight Time", StandardName= "Tonga Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 89, DisplayName = "(GMT+08:00) Ulaanbaatar", DaylightName="Ulaanbaatar Daylight Time", StandardName= "Ulaanbaatar Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 90, DisplayName = "(GMT-05:00) Indiana (East)", DaylightName="US Eastern Daylight Time", StandardName= "US Eastern Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// In the three UTC-based entries, DaylightName and StandardName are the same string,
			// for example "UTC+12" for both. DisplayName states the offset twice, once in the GMT
			// prefix and once in the name.
			TimeZones.Add(new LightTimeZone { ID = 91, DisplayName = "(GMT+12:00) Coordinated Universal Time+12", DaylightName="UTC+12", StandardName= "UTC+12", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 92, DisplayName = "(GMT-02:00) Coordinated Universal Time-02", DaylightName="UTC-02", StandardName= "UTC-02", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 93, DisplayName = "(GMT-11:00) Coordinated Universal Time-11", DaylightName="UTC-11", StandardName= "UTC-11", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// "(GMT-04:30)" is -(4 × 60 + 30) = -270 minutes, the only negative offset here with
			// thirty minutes besides Newfoundland's.
			TimeZones.Add(new LightTimeZone { ID = 94, DisplayName = "(GMT-04:30) Caracas", DaylightName="Venezuela Daylight Time", StandardName= "Venezuela Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 95, DisplayName = "(GMT+10:00) Vladivostok", DaylightName="Vladivostok Daylight Time", StandardName= "Vladivostok Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 96, DisplayName = "(GMT+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna", DaylightName="W. Europe Daylight Time", StandardName= "W. Europe Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 97, DisplayName = "(GMT+05:00) Tashkent", DaylightName="West Asia Daylight Time", StandardName= "West Asia Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			TimeZones.Add(new LightTimeZone { ID = 98, DisplayName = "(GMT+10:00) Guam, Port Moresby", DaylightName="West Pacific Daylight Time", StandardName= "West Pacific Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
			// This is the last entry, ID 99. The sequence has no gaps, so a new entry appended
			// after it would take ID 100 to keep IDs matching insertion order.
			TimeZones.Add(new LightTimeZone { ID = 99, DisplayName = "(GMT+09:00) Yakutsk", DaylightName="Yakutsk Daylight Time", StandardName= "Yakutsk Standard Time", DSTStart="Not applicable", DSTEnd="Not applicable" }); 
        }
    }
}
