/*
 * Fills the helper's static Currencies collection with a fixed table of 162 currency records in
 * one pass. Each record is built with an object initializer that sets ID, ISO4217, Name and
 * Symbol. IDs run from 1 to 162 with no gaps or repeats, and each ISO4217 value is a distinct
 * three-letter uppercase code. Nothing here reads Currencies or clears it. Lookups, caching or
 * ordering of the stored records happen elsewhere in the class.
 */
#region Directives
using System.Web;
using System.Web.Caching;
#endregion

namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
	public static partial class ReadOnlyEntityHelper
	{
		#region Currency
		/// <summary>
		/// Adds the records in ascending ID order through repeated Add calls. If Currencies is
		/// empty when this runs, the position of each record is its ID minus one. Nothing here
		/// clears Currencies or checks for an existing entry with the same ID or code before
		/// adding, so the result depends on what the collection holds beforehand. A new currency
		/// keeps the table gap-free only if it takes ID 163, because every ID from 1 to 162 is
		/// already used below.
		/// </summary>
		private static void InitCurrency()
		{
			// Symbol is set to an empty string, not left null, for every currency that has no
			// symbol in this table. Any code that reads Symbol always gets a string, possibly of
			// length zero.
			Currencies.Add(new LightCurrency { ID = 1, ISO4217 = "AED", Name = "United Arab Emirates, Dirhams", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 2, ISO4217 = "AFN", Name = "Afghanistan, Afghanis", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 3, ISO4217 = "ALL", Name = "Albania, Leke", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 4, ISO4217 = "AMD", Name = "Armenia, Drams", Symbol = "" });
			// The florin sign is shared by ANG here and AWG at ID 9, so Symbol alone cannot tell
			// these two apart. Resolve a currency by ID or ISO4217 instead.
			Currencies.Add(new LightCurrency { ID = 5, ISO4217 = "ANG", Name = "Netherlands Antilles, Guilders (also called Florins)", Symbol = "ƒ" });
			Currencies.Add(new LightCurrency { ID = 6, ISO4217 = "AOA", Name = "Angola, Kwanza", Symbol = "" });
			// "$" is the most reused symbol in the table. ARS, AUD, CAD, MXN, USD and many others
			// carry the same value, so a reverse lookup by symbol would return many matches.
			Currencies.Add(new LightCurrency { ID = 7, ISO4217 = "ARS", Name = "Argentina, Pesos", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 8, ISO4217 = "AUD", Name = "Australia, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 9, ISO4217 = "AWG", Name = "Aruba, Guilders (also called Florins)", Symbol = "ƒ" });
			Currencies.Add(new LightCurrency { ID = 10, ISO4217 = "AZN", Name = "Azerbaijan, New Manats", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 11, ISO4217 = "BAM", Name = "Bosnia and Herzegovina, Convertible Marka", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 12, ISO4217 = "BBD", Name = "Barbados, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 13, ISO4217 = "BDT", Name = "Bangladesh, Taka", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 14, ISO4217 = "BGN", Name = "Bulgaria, Leva", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 15, ISO4217 = "BHD", Name = "Bahrain, Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 16, ISO4217 = "BIF", Name = "Burundi, Francs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 17, ISO4217 = "BMD", Name = "Bermuda, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 18, ISO4217 = "BND", Name = "Brunei Darussalam, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 19, ISO4217 = "BOB", Name = "Bolivia, Bolivianos", Symbol = "$" });
			// Symbol is a string rather than a single character, and its length varies. BRL uses
			// two characters, while others here have zero, one or three.
			Currencies.Add(new LightCurrency { ID = 20, ISO4217 = "BRL", Name = "Brazil, Brazil Real", Symbol = "R$" });
			Currencies.Add(new LightCurrency { ID = 21, ISO4217 = "BSD", Name = "Bahamas, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 22, ISO4217 = "BTN", Name = "Bhutan, Ngultrum", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 23, ISO4217 = "BWP", Name = "Botswana, Pulas", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 24, ISO4217 = "BYR", Name = "Belarus, Rubles", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 25, ISO4217 = "BZD", Name = "Belize, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 26, ISO4217 = "CAD", Name = "Canada, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 27, ISO4217 = "CDF", Name = "Congo/Kinshasa, Congolese Francs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 28, ISO4217 = "CHF", Name = "Switzerland, Francs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 29, ISO4217 = "CLP", Name = "Chile, Pesos", Symbol = "$" });
			// The same ideograph serves CNY here and TWD at ID 148, another case where the symbol
			// does not identify one currency.
			Currencies.Add(new LightCurrency { ID = 30, ISO4217 = "CNY", Name = "China, Yuan Renminbi", Symbol = "元" });
			// The peso sign is shared by COP, CUP, DOP, PHP and UYU. Unlike ARS, CLP and MXN,
			// which use "$", these peso currencies carry the peso sign.
			Currencies.Add(new LightCurrency { ID = 31, ISO4217 = "COP", Name = "Colombia, Pesos", Symbol = "₱" });
			Currencies.Add(new LightCurrency { ID = 32, ISO4217 = "CRC", Name = "Costa Rica, Colones", Symbol = "₡" });
			// RSD at ID 33 breaks the alphabetical order the codes otherwise follow, sitting
			// between CRC and CUP. Because of this, an ID cannot be derived from a code's
			// alphabetical rank. For example, CUP is 34, not 33.
			Currencies.Add(new LightCurrency { ID = 33, ISO4217 = "RSD", Name = "Serbia, Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 34, ISO4217 = "CUP", Name = "Cuba, Pesos", Symbol = "₱" });
			Currencies.Add(new LightCurrency { ID = 35, ISO4217 = "CVE", Name = "Cape Verde, Escudos", Symbol = "" });
			// "£" is shared by CYP, EGP, FKP, GBP, GGP, GIP, IMP, JEP, LBP, SHP and SYP. A lookup
			// by symbol would match all of them.
			Currencies.Add(new LightCurrency { ID = 36, ISO4217 = "CYP", Name = "Cyprus, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 37, ISO4217 = "CZK", Name = "Czech Republic, Koruny", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 38, ISO4217 = "DJF", Name = "Djibouti, Francs", Symbol = "" });
			// DKK and SEK at ID 128 both use the lowercase "kr". NOK and ISK are left with an
			// empty Symbol, so the Nordic codes are not treated alike here.
			Currencies.Add(new LightCurrency { ID = 39, ISO4217 = "DKK", Name = "Denmark, Kroner", Symbol = "kr" });
			Currencies.Add(new LightCurrency { ID = 40, ISO4217 = "DOP", Name = "Dominican Republic, Pesos", Symbol = "₱" });
			Currencies.Add(new LightCurrency { ID = 41, ISO4217 = "DZD", Name = "Algeria, Algeria Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 42, ISO4217 = "EEK", Name = "Estonia, Krooni", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 43, ISO4217 = "EGP", Name = "Egypt, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 44, ISO4217 = "ERN", Name = "Eritrea, Nakfa", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 45, ISO4217 = "ETB", Name = "Ethiopia, Birr", Symbol = "" });
			// EUR gets ID 46. Its Name reads "Euro Member Countries, Euro", following the same
			// "place, unit" pattern as the other entries.
			Currencies.Add(new LightCurrency { ID = 46, ISO4217 = "EUR", Name = "Euro Member Countries, Euro", Symbol = "€" });
			Currencies.Add(new LightCurrency { ID = 47, ISO4217 = "FJD", Name = "Fiji, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 48, ISO4217 = "FKP", Name = "Falkland Islands (Malvinas), Pounds", Symbol = "£" });
			// Name always puts the place first, then a comma and the unit, for example "United
			// Kingdom, Pounds". Any code that splits Name on its first comma would get the place
			// and unit apart, though some places contain a slash or parentheses.
			Currencies.Add(new LightCurrency { ID = 49, ISO4217 = "GBP", Name = "United Kingdom, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 50, ISO4217 = "GEL", Name = "Georgia, Lari", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 51, ISO4217 = "GGP", Name = "Guernsey, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 52, ISO4217 = "GHC", Name = "Ghana, Cedis", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 53, ISO4217 = "GIP", Name = "Gibraltar, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 54, ISO4217 = "GMD", Name = "Gambia, Dalasi", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 55, ISO4217 = "GNF", Name = "Guinea, Francs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 56, ISO4217 = "GTQ", Name = "Guatemala, Quetzales", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 57, ISO4217 = "GYD", Name = "Guyana, Dollars", Symbol = "$" });
			// HKD has a three-character symbol with a letter prefix. This differs from the bare
			// "$" used by most other dollar currencies.
			Currencies.Add(new LightCurrency { ID = 58, ISO4217 = "HKD", Name = "Hong Kong, Dollars", Symbol = "HK$" });
			Currencies.Add(new LightCurrency { ID = 59, ISO4217 = "HNL", Name = "Honduras, Lempiras", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 60, ISO4217 = "HRK", Name = "Croatia, Kuna", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 61, ISO4217 = "HTG", Name = "Haiti, Gourdes", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 62, ISO4217 = "HUF", Name = "Hungary, Forint", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 63, ISO4217 = "IDR", Name = "Indonesia, Rupiahs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 64, ISO4217 = "ILS", Name = "Israel, New Shekels", Symbol = "₪" });
			Currencies.Add(new LightCurrency { ID = 65, ISO4217 = "IMP", Name = "Isle of Man, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 66, ISO4217 = "INR", Name = "India, Rupees", Symbol = "₨" });
			Currencies.Add(new LightCurrency { ID = 67, ISO4217 = "IQD", Name = "Iraq, Dinars", Symbol = "" });
			// The rial sign here is a single non-ASCII character, shared with OMR, QAR, SAR and
			// YER. The source file must keep a Unicode encoding, or these symbols would be
			// corrupted when the file is saved.
			Currencies.Add(new LightCurrency { ID = 68, ISO4217 = "IRR", Name = "Iran, Rials", Symbol = "﷼" });
			Currencies.Add(new LightCurrency { ID = 69, ISO4217 = "ISK", Name = "Iceland, Kronur", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 70, ISO4217 = "JEP", Name = "Jersey, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 71, ISO4217 = "JMD", Name = "Jamaica, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 72, ISO4217 = "JOD", Name = "Jordan, Dinars", Symbol = "" });
			// JPY gets ID 73 with "¥". No other entry in this table uses that symbol.
			Currencies.Add(new LightCurrency { ID = 73, ISO4217 = "JPY", Name = "Japan, Yen", Symbol = "¥" });
			Currencies.Add(new LightCurrency { ID = 74, ISO4217 = "KES", Name = "Kenya, Shillings", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 75, ISO4217 = "KGS", Name = "Kyrgyzstan, Soms", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 76, ISO4217 = "KHR", Name = "Cambodia, Riels", Symbol = "៛" });
			Currencies.Add(new LightCurrency { ID = 77, ISO4217 = "KMF", Name = "Comoros, Francs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 78, ISO4217 = "KPW", Name = "Korea (North), Won", Symbol = "₩" });
			// KPW at ID 78 and KRW at ID 79 share "₩". They differ only in ISO4217, ID and Name.
			Currencies.Add(new LightCurrency { ID = 79, ISO4217 = "KRW", Name = "Korea (South), Won", Symbol = "₩" });
			Currencies.Add(new LightCurrency { ID = 80, ISO4217 = "KWD", Name = "Kuwait, Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 81, ISO4217 = "KYD", Name = "Cayman Islands, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 82, ISO4217 = "KZT", Name = "Kazakhstan, Tenge", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 83, ISO4217 = "LAK", Name = "Laos, Kips", Symbol = "₭" });
			Currencies.Add(new LightCurrency { ID = 84, ISO4217 = "LBP", Name = "Lebanon, Pounds", Symbol = "£" });
			// The rupee sign is used by INR, LKR, MUR, NPR, PKR and SCR, six entries with the same
			// Symbol value.
			Currencies.Add(new LightCurrency { ID = 85, ISO4217 = "LKR", Name = "Sri Lanka, Rupees", Symbol = "₨" });
			Currencies.Add(new LightCurrency { ID = 86, ISO4217 = "LRD", Name = "Liberia, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 87, ISO4217 = "LSL", Name = "Lesotho, Maloti", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 88, ISO4217 = "LTL", Name = "Lithuania, Litai", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 89, ISO4217 = "LVL", Name = "Latvia, Lati", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 90, ISO4217 = "LYD", Name = "Libya, Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 91, ISO4217 = "MAD", Name = "Morocco, Dirhams", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 92, ISO4217 = "MDL", Name = "Moldova, Lei", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 93, ISO4217 = "MGA", Name = "Madagascar, Ariary", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 94, ISO4217 = "MKD", Name = "Macedonia, Denars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 95, ISO4217 = "MMK", Name = "Myanmar (Burma), Kyats", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 96, ISO4217 = "MNT", Name = "Mongolia, Tugriks", Symbol = "₮" });
			Currencies.Add(new LightCurrency { ID = 97, ISO4217 = "MOP", Name = "Macau, Patacas", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 98, ISO4217 = "MRO", Name = "Mauritania, Ouguiyas", Symbol = "" });
			// "₤" is a different character from "£". It appears here for MTL and again for TRY at
			// ID 145, so comparing symbols character by character keeps the two groups separate.
			Currencies.Add(new LightCurrency { ID = 99, ISO4217 = "MTL", Name = "Malta, Liri", Symbol = "₤" });
			Currencies.Add(new LightCurrency { ID = 100, ISO4217 = "MUR", Name = "Mauritius, Rupees", Symbol = "₨" });
			Currencies.Add(new LightCurrency { ID = 101, ISO4217 = "MVR", Name = "Maldives (Maldive Islands), Rufiyaa", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 102, ISO4217 = "MWK", Name = "Malawi, Kwachas", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 103, ISO4217 = "MXN", Name = "Mexico, Pesos", Symbol = "$" });
			// MYR uses the two-letter Latin symbol "RM", one of the few entries whose symbol is
			// built from ordinary letters.
			Currencies.Add(new LightCurrency { ID = 104, ISO4217 = "MYR", Name = "Malaysia, Ringgits", Symbol = "RM" });
			Currencies.Add(new LightCurrency { ID = 105, ISO4217 = "MZN", Name = "Mozambique, Meticais", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 106, ISO4217 = "NAD", Name = "Namibia, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 107, ISO4217 = "NGN", Name = "Nigeria, Nairas", Symbol = "₦" });
			Currencies.Add(new LightCurrency { ID = 108, ISO4217 = "NIO", Name = "Nicaragua, Cordobas", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 109, ISO4217 = "NOK", Name = "Norway, Krone", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 110, ISO4217 = "NPR", Name = "Nepal, Nepal Rupees", Symbol = "₨" });
			Currencies.Add(new LightCurrency { ID = 111, ISO4217 = "NZD", Name = "New Zealand, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 112, ISO4217 = "OMR", Name = "Oman, Rials", Symbol = "﷼" });
			Currencies.Add(new LightCurrency { ID = 113, ISO4217 = "PAB", Name = "Panama, Balboa", Symbol = "" });
			// PEN's symbol contains a slash and a trailing period. Code that builds formats or
			// patterns from Symbol would receive these characters unchanged.
			Currencies.Add(new LightCurrency { ID = 114, ISO4217 = "PEN", Name = "Peru, Nuevos Soles", Symbol = "S/." });
			Currencies.Add(new LightCurrency { ID = 115, ISO4217 = "PGK", Name = "Papua New Guinea, Kina", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 116, ISO4217 = "PHP", Name = "Philippines, Pesos", Symbol = "₱" });
			Currencies.Add(new LightCurrency { ID = 117, ISO4217 = "PKR", Name = "Pakistan, Rupees", Symbol = "₨" });
			Currencies.Add(new LightCurrency { ID = 118, ISO4217 = "PLN", Name = "Poland, Zlotych", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 119, ISO4217 = "PYG", Name = "Paraguay, Guarani", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 120, ISO4217 = "QAR", Name = "Qatar, Rials", Symbol = "﷼" });
			Currencies.Add(new LightCurrency { ID = 121, ISO4217 = "RON", Name = "Romania, Lei", Symbol = "" });
			// RUB's symbol is three Cyrillic letters. Like other non-ASCII symbols, it depends on
			// the file keeping its Unicode encoding.
			Currencies.Add(new LightCurrency { ID = 122, ISO4217 = "RUB", Name = "Russia, Rubles", Symbol = "руб" });
			Currencies.Add(new LightCurrency { ID = 123, ISO4217 = "RWF", Name = "Rwanda, Rwanda Francs", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 124, ISO4217 = "SAR", Name = "Saudi Arabia, Riyals", Symbol = "﷼" });
			Currencies.Add(new LightCurrency { ID = 125, ISO4217 = "SBD", Name = "Solomon Islands, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 126, ISO4217 = "SCR", Name = "Seychelles, Rupees", Symbol = "₨" });
			Currencies.Add(new LightCurrency { ID = 127, ISO4217 = "SDG", Name = "Sudan, Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 128, ISO4217 = "SEK", Name = "Sweden, Kronor", Symbol = "kr" });
			Currencies.Add(new LightCurrency { ID = 129, ISO4217 = "SGD", Name = "Singapore, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 130, ISO4217 = "SHP", Name = "Saint Helena, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 131, ISO4217 = "SKK", Name = "Slovakia, Koruny", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 132, ISO4217 = "SLL", Name = "Sierra Leone, Leones", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 133, ISO4217 = "SOS", Name = "Somalia, Shillings", Symbol = "" });
			// SPL is stored like every other entry, with an ID in sequence and an empty Symbol.
			// The table makes no distinction between kinds of code.
			Currencies.Add(new LightCurrency { ID = 134, ISO4217 = "SPL", Name = "Seborga, Luigini", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 135, ISO4217 = "SRD", Name = "Suriname, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 136, ISO4217 = "STD", Name = "São Tome and Principe, Dobras", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 137, ISO4217 = "SVC", Name = "El Salvador, Colones", Symbol = "₡" });
			Currencies.Add(new LightCurrency { ID = 138, ISO4217 = "SYP", Name = "Syria, Pounds", Symbol = "£" });
			Currencies.Add(new LightCurrency { ID = 139, ISO4217 = "SZL", Name = "Swaziland, Emalangeni", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 140, ISO4217 = "THB", Name = "Thailand, Baht", Symbol = "฿" });
			Currencies.Add(new LightCurrency { ID = 141, ISO4217 = "TJS", Name = "Tajikistan, Somoni", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 142, ISO4217 = "TMM", Name = "Turkmenistan, Manats", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 143, ISO4217 = "TND", Name = "Tunisia, Dinars", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 144, ISO4217 = "TOP", Name = "Tonga, Paanga", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 145, ISO4217 = "TRY", Name = "Turkey, New Lira", Symbol = "₤" });
			Currencies.Add(new LightCurrency { ID = 146, ISO4217 = "TTD", Name = "Trinidad and Tobago, Dollars", Symbol = "$" });
			// TWD, at ID 148, is the second currency using the ideograph symbol, alongside CNY.
			Currencies.Add(new LightCurrency { ID = 147, ISO4217 = "TVD", Name = "Tuvalu, Tuvalu Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 148, ISO4217 = "TWD", Name = "Taiwan, New Dollars", Symbol = "元" });
			Currencies.Add(new LightCurrency { ID = 149, ISO4217 = "TZS", Name = "Tanzania, Shillings", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 150, ISO4217 = "UAH", Name = "Ukraine, Hryvnia", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 151, ISO4217 = "UGX", Name = "Uganda, Shillings", Symbol = "" });
			// As a worked lookup, USD has ID 152. If Currencies starts empty, USD is the 152nd
			// record added and sits at position 151, with Symbol "$".
			Currencies.Add(new LightCurrency { ID = 152, ISO4217 = "USD", Name = "United States of America, Dollars", Symbol = "$" });
			Currencies.Add(new LightCurrency { ID = 153, ISO4217 = "UYU", Name = "Uruguay, Pesos", Symbol = "₱" });
			Currencies.Add(new LightCurrency { ID = 154, ISO4217 = "UZS", Name = "Uzbekistan, Sums", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 155, ISO4217 = "VEB", Name = "Venezuela, Bolivares", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 156, ISO4217 = "VND", Name = "Viet Nam, Dong", Symbol = "₫" });
			Currencies.Add(new LightCurrency { ID = 157, ISO4217 = "VUV", Name = "Vanuatu, Vatu", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 158, ISO4217 = "WST", Name = "Samoa, Tala", Symbol = "" });
			Currencies.Add(new LightCurrency { ID = 159, ISO4217 = "YER", Name = "Yemen, Rials", Symbol = "﷼" });
			// ZAR uses a lone "R", while BRL uses "R$". A prefix match on Symbol would therefore
			// catch both, so exact comparison or a lookup by code is needed.
			Currencies.Add(new LightCurrency { ID = 160, ISO4217 = "ZAR", Name = "South Africa, Rand", Symbol = "R" });
			Currencies.Add(new LightCurrency { ID = 161, ISO4217 = "ZMK", Name = "Zambia, Kwacha", Symbol = "" });
			// This is the final record and holds the highest ID, 162, which equals the number of
			// Add calls in this method.
			Currencies.Add(new LightCurrency { ID = 162, ISO4217 = "ZWD", Name = "Zimbabwe, Zimbabwe Dollars", Symbol = "$" });
		}
		#endregion
	}
}
