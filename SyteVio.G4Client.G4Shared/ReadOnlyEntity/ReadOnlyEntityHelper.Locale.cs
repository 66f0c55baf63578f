/*
 * Fills the shared Locales collection of ReadOnlyEntityHelper with a fixed, hard-coded table of
 * locale entries, each a LightLocale built from a GUID literal, a culture-style code and a display
 * name. The table mixes language-only codes such as "en" with language-region codes such as
 * "en-US", and the two are separate entries with no link stored between them. Nothing is read from
 * the operating system or a file, so the contents are the same on every run and change only when
 * this source changes. The System namespace is imported for Guid, whose string constructor parses
 * each ID literal when the entry is built.
 */
using System;

namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public static partial class ReadOnlyEntityHelper
    {
        /// <summary>
        /// Appends 202 LightLocale entries, one per Add call, to Locales, a member declared in
        /// another part of this partial class. Being private, it can only be called from inside
        /// ReadOnlyEntityHelper. Nothing here clears Locales or checks whether an entry is already
        /// present, so whether a second call duplicates the table depends on the type of Locales
        /// and on the caller running this once. Each Guid is parsed from its string when the line
        /// runs, and a malformed literal throws FormatException partway through, after the earlier
        /// entries have been added.
        /// </summary>
        private static void InitLocale()
        {
            // The entries are ordered by the last group of their GUID text, ascending from
            // "020a70ec6df9" here to "ffa53467d322" at the end, not by Code or Name. Code that
            // needs an alphabetical list must sort it, and a new entry can go anywhere without
            // changing behaviour.
            Locales.Add(new LightLocale{ID = new Guid("c41e0c70-41d3-453e-bbe4-020a70ec6df9"),Code = "zh-CN",Name = "Chinese - People's Republic of China"});
            Locales.Add(new LightLocale{ID = new Guid("f9ebe49c-c8db-4f4f-8bbf-022b3500336a"),Code = "lt-LT",Name = "Lithuanian - Lithuania"});
            // "sw" is a language-only code with no region part. Its regional form "sw-KE" appears
            // further down as a separate entry with its own ID, and no field ties the two
            // together. Matching a region code to its language entry means cutting Code at the
            // first hyphen.
            Locales.Add(new LightLocale{ID = new Guid("242cba53-45a6-4988-903e-03bbabfdfc17"),Code = "sw",Name = "Swahili"});
            // This code has three parts, language, region and script, so code that splits Code on
            // hyphens can get three pieces here. The Latin-script form "az-AZ-Latn" and the bare
            // "az" are distinct entries.
            Locales.Add(new LightLocale{ID = new Guid("fd227b63-713c-4966-ac0b-044a49ed10d2"),Code = "az-AZ-Cyrl",Name = "Azeri (Cyrillic) - Azerbaijan"});
            Locales.Add(new LightLocale{ID = new Guid("4031b97e-e2d8-45da-a829-06f65f5ea789"),Code = "sq-AL",Name = "Albanian - Albania"});
            Locales.Add(new LightLocale{ID = new Guid("700f6299-4c66-4400-a635-06fa82d0aca8"),Code = "en-JM",Name = "English - Jamaica"});
            Locales.Add(new LightLocale{ID = new Guid("229ece71-f9b6-46b2-bd6e-070c3e82ba14"),Code = "es-BO",Name = "Spanish - Bolivia"});
            Locales.Add(new LightLocale{ID = new Guid("f05915c9-0998-4b01-9988-0a36520f37df"),Code = "de-LI",Name = "German - Liechtenstein"});
            Locales.Add(new LightLocale{ID = new Guid("3dfb1c60-c603-4386-a6fb-0a7491cef615"),Code = "uz-UZ-Latn",Name = "Uzbek (Latin) - Uzbekistan"});
            Locales.Add(new LightLocale{ID = new Guid("a881a1e3-d86b-4cd8-ba3d-0b631ed4d2ec"),Code = "az-AZ-Latn",Name = "Azeri (Latin) - Azerbaijan"});
            // The language part of a code is not always two letters. "div" has three, as do "kok"
            // and "syr", so code that takes the first two characters as the language would turn
            // "div" into "di".
            Locales.Add(new LightLocale{ID = new Guid("5aa9acaa-0cb6-4315-b2ef-0ea5e5fbd921"),Code = "div",Name = "Dhivehi"});
            // "sq" and "sq-AL" just above share a language prefix but have unrelated IDs. An ID
            // does not encode the code, so one entry cannot be found from another's ID.
            Locales.Add(new LightLocale{ID = new Guid("92657a76-9795-4653-a1c9-0eec11ead6ee"),Code = "sq",Name = "Albanian"});
            Locales.Add(new LightLocale{ID = new Guid("93681257-2462-4be4-a54f-0effa3b9945d"),Code = "ms-MY",Name = "Malay - Malaysia"});
            Locales.Add(new LightLocale{ID = new Guid("963fdf30-9a81-4086-b098-0f4d562f3fa4"),Code = "ur",Name = "Urdu"});
            Locales.Add(new LightLocale{ID = new Guid("9fd05974-7c40-4287-a763-0fe256ca1f89"),Code = "th-TH",Name = "Thai - Thailand"});
            Locales.Add(new LightLocale{ID = new Guid("982d9951-ac0a-4881-86a2-10134ee3c2e1"),Code = "ko",Name = "Korean"});
            Locales.Add(new LightLocale{ID = new Guid("6d49059d-fd54-4651-9398-11d4a4ed8835"),Code = "sv-FI",Name = "Swedish - Finland"});
            Locales.Add(new LightLocale{ID = new Guid("ec8b7828-2528-486d-8a95-13676f89e1b8"),Code = "es-ES",Name = "Spanish - Spain"});
            Locales.Add(new LightLocale{ID = new Guid("8046491f-81d8-4e1e-8ebd-159031a8493a"),Code = "mr-IN",Name = "Marathi - India"});
            // "th" is added after "th-TH". A region entry can come before or after its language
            // entry, so no lookup may assume the language entry is found first.
            Locales.Add(new LightLocale{ID = new Guid("6eb87cf4-bece-47f8-82ad-18a53034728e"),Code = "th",Name = "Thai"});
            Locales.Add(new LightLocale{ID = new Guid("0baa9c67-073a-489a-a2a3-19ef0d43a5f7"),Code = "ar-SA",Name = "Arabic - Saudi Arabia"});
            Locales.Add(new LightLocale{ID = new Guid("9e8c1bc6-b69e-4f8e-9057-1a339aab1a2d"),Code = "ar",Name = "Arabic"});
            Locales.Add(new LightLocale{ID = new Guid("cf42b119-80c8-40ad-bafd-1c36feb84732"),Code = "is",Name = "Icelandic"});
            Locales.Add(new LightLocale{ID = new Guid("df39b132-8ee3-4fee-92e4-1ce4ea37b940"),Code = "pa",Name = "Punjabi"});
            Locales.Add(new LightLocale{ID = new Guid("8c72de44-b4c0-4bd9-b631-1d02f4629d8f"),Code = "tr-TR",Name = "Turkish - Turkey"});
            Locales.Add(new LightLocale{ID = new Guid("508581de-275f-4576-ba18-1de885e249fc"),Code = "nl-BE",Name = "Dutch - Belgium"});
            Locales.Add(new LightLocale{ID = new Guid("627805ec-eefa-487f-810e-20692f858489"),Code = "el",Name = "Greek"});
            Locales.Add(new LightLocale{ID = new Guid("2a6776f6-cf20-475d-a4af-219efd3d5125"),Code = "es",Name = "Spanish"});
            Locales.Add(new LightLocale{ID = new Guid("91905469-78e6-45e7-9144-237446a4c3ae"),Code = "es-VE",Name = "Spanish - Venezuela"});
            Locales.Add(new LightLocale{ID = new Guid("d2f2d718-6fe2-4f2a-802b-2521ed3a8fc6"),Code = "kok-IN",Name = "Konkani - India"});
            Locales.Add(new LightLocale{ID = new Guid("81f9616f-7347-4225-91f1-26e675ede74d"),Code = "fo-FO",Name = "Faroese - Faroe Islands"});
            Locales.Add(new LightLocale{ID = new Guid("9e460fcf-cda5-45e2-b573-29384d528af7"),Code = "es-UY",Name = "Spanish - Uruguay"});
            Locales.Add(new LightLocale{ID = new Guid("91dcf669-e70b-4476-b620-2a2edcde42ee"),Code = "es-NI",Name = "Spanish - Nicaragua"});
            Locales.Add(new LightLocale{ID = new Guid("d0628e94-7c40-45ce-a794-2a7149b89d25"),Code = "ka",Name = "Georgian"});
            Locales.Add(new LightLocale{ID = new Guid("77d96023-b344-4b77-926d-2bcdc22ca063"),Code = "de-CH",Name = "German - Switzerland"});
            // Code is stored exactly as written here, with a capital first letter, while the
            // language-only "ky" further down is lower case. Whether a lookup finds this entry
            // depends on how the caller compares strings.
            Locales.Add(new LightLocale{ID = new Guid("ed50165f-ef14-407d-9fb8-2cff63eae680"),Code = "Ky-KG",Name = "Kyrgyz - Kyrgyzstan"});
            Locales.Add(new LightLocale{ID = new Guid("7032a41d-8585-48d6-956a-2ed396bcad84"),Code = "es-AR",Name = "Spanish - Argentina"});
            Locales.Add(new LightLocale{ID = new Guid("c30fe848-e3b2-4d3d-9c1a-30279cf294b8"),Code = "ms",Name = "Malay"});
            Locales.Add(new LightLocale{ID = new Guid("276577c1-9405-4598-9ea0-315601102216"),Code = "es-GT",Name = "Spanish - Guatemala"});
            Locales.Add(new LightLocale{ID = new Guid("9cce31f5-7ddd-49f3-b5e4-3201fedc2dac"),Code = "he",Name = "Hebrew"});
            Locales.Add(new LightLocale{ID = new Guid("2c13f686-3539-467a-9b4f-3227393c8b36"),Code = "es-HN",Name = "Spanish - Honduras"});
            // Serbian appears three times: "sr-SP-Cyrl" here, "sr-SP-Latn" and the bare "sr". Only
            // the script suffix tells the two regional forms apart.
            Locales.Add(new LightLocale{ID = new Guid("cf7794a4-ff04-4eee-885e-3483c3776a1d"),Code = "sr-SP-Cyrl",Name = "Serbian (Cyrillic) - Serbia"});
            Locales.Add(new LightLocale{ID = new Guid("e27f7821-9ef9-46fc-92ae-34d80ffcfa11"),Code = "ar-OM",Name = "Arabic - Oman"});
            Locales.Add(new LightLocale{ID = new Guid("fedacba4-8f1a-45e4-942a-35026a11328d"),Code = "ta",Name = "Tamil"});
            Locales.Add(new LightLocale{ID = new Guid("b6e42c29-5c96-4290-a448-36911c089d3a"),Code = "hr-HR",Name = "Croatian - Croatia"});
            Locales.Add(new LightLocale{ID = new Guid("dbd17af6-0f2c-4f74-83bb-3780c28ec00d"),Code = "nl-NL",Name = "Dutch - The Netherlands"});
            Locales.Add(new LightLocale{ID = new Guid("ea2018d3-2158-453a-b328-37b1fd6107e8"),Code = "pt-BR",Name = "Portuguese - Brazil"});
            Locales.Add(new LightLocale{ID = new Guid("e402c17c-14ea-4b1a-a754-37f944994ec9"),Code = "ar-TN",Name = "Arabic - Tunisia"});
            Locales.Add(new LightLocale{ID = new Guid("78ecbfe6-eff9-44a6-a5f4-3c76ea79b5b9"),Code = "en-GB",Name = "English - United Kingdom"});
            Locales.Add(new LightLocale{ID = new Guid("7eea06d5-0094-44fe-b3e4-3ce374f50e24"),Code = "ar-EG",Name = "Arabic - Egypt"});
            Locales.Add(new LightLocale{ID = new Guid("0209b361-884b-40eb-af8a-41b9e261ba47"),Code = "bg-BG",Name = "Bulgarian - Bulgaria"});
            Locales.Add(new LightLocale{ID = new Guid("7846f7e8-4376-409b-af6f-45bbc86c8048"),Code = "fr-BE",Name = "French - Belgium"});
            Locales.Add(new LightLocale{ID = new Guid("a932fe3f-e51f-4eea-80f7-481cfac5a9c4"),Code = "vi-VN",Name = "Vietnamese - Vietnam"});
            Locales.Add(new LightLocale{ID = new Guid("a9ff7d0e-8297-42ec-a56d-49ae3d7f090a"),Code = "hr",Name = "Croatian"});
            Locales.Add(new LightLocale{ID = new Guid("76b6a230-a280-4732-89b3-49c356db2922"),Code = "fo",Name = "Faroese"});
            Locales.Add(new LightLocale{ID = new Guid("43bc53af-258c-445d-9352-49d89383e580"),Code = "sk",Name = "Slovak"});
            Locales.Add(new LightLocale{ID = new Guid("7a623396-0f4e-44cd-8c81-4a9c5c64dc7d"),Code = "et",Name = "Estonian"});
            Locales.Add(new LightLocale{ID = new Guid("be278a6d-d704-48a5-928d-4b9b5bd921ba"),Code = "en-ZA",Name = "English - South Africa"});
            Locales.Add(new LightLocale{ID = new Guid("b927a11a-9b0f-4f90-8173-4e2201db4438"),Code = "el-GR",Name = "Greek - Greece"});
            Locales.Add(new LightLocale{ID = new Guid("380bba09-efa6-46a8-859a-4e942fdbab06"),Code = "bg",Name = "Bulgarian"});
            Locales.Add(new LightLocale{ID = new Guid("0cc96d6c-aeec-49c1-a3cc-4ee95a03d802"),Code = "sr-SP-Latn",Name = "Serbian (Latin) - Serbia"});
            Locales.Add(new LightLocale{ID = new Guid("b18df5a9-e787-4e04-aa95-4eedd42dd4cd"),Code = "ca",Name = "Catalan"});
            Locales.Add(new LightLocale{ID = new Guid("d5355ecf-10a7-42ee-b0a3-507f31fc5873"),Code = "es-DO",Name = "Spanish - Dominican Republic"});
            Locales.Add(new LightLocale{ID = new Guid("587226da-b05c-4820-b9f5-50eaf0708418"),Code = "kok",Name = "Konkani"});
            Locales.Add(new LightLocale{ID = new Guid("0ae4e352-9da8-4959-9f1d-51f9c0fcb8bc"),Code = "kn",Name = "Kannada"});
            // The Name text is stored as written, and a display of it shows exactly these
            // characters.
            Locales.Add(new LightLocale{ID = new Guid("77366411-b2f0-4321-9ff2-539a5356327d"),Code = "nb-NO",Name = "Norwegian (Bokml) - Norway"});
            Locales.Add(new LightLocale{ID = new Guid("f7a7ca51-8e66-4328-b152-554aebacdf88"),Code = "mr",Name = "Marathi"});
            // This Name, "Macedonian - FYROM", is also the Name of the bare "mk" entry near the
            // end. Name is not unique across the table, so a search by Name can match more than
            // one entry, while ID and Code differ between the two.
            Locales.Add(new LightLocale{ID = new Guid("8789558b-7d4f-4d37-a55c-5591b06c8489"),Code = "mk-MK",Name = "Macedonian - FYROM"});
            Locales.Add(new LightLocale{ID = new Guid("ab4b3ed6-d416-4ed3-b3ea-560bce3a1ad5"),Code = "de-AT",Name = "German - Austria"});
            Locales.Add(new LightLocale{ID = new Guid("1ea46225-4394-4e7b-bd2a-582883fbe6c2"),Code = "ar-LY",Name = "Arabic - Libya"});
            Locales.Add(new LightLocale{ID = new Guid("a4281a43-47a4-4dec-9b97-5a75a99cccdb"),Code = "es-CR",Name = "Spanish - Costa Rica"});
            Locales.Add(new LightLocale{ID = new Guid("ff52d247-5139-422f-9313-5bd3e3885498"),Code = "tr",Name = "Turkish"});
            Locales.Add(new LightLocale{ID = new Guid("3340a0bf-c411-46ac-9feb-5e9ee1865e1c"),Code = "mn",Name = "Mongolian"});
            Locales.Add(new LightLocale{ID = new Guid("81748c45-33ca-4893-ac91-5f551346711b"),Code = "fa-IR",Name = "Farsi - Iran"});
            Locales.Add(new LightLocale{ID = new Guid("db222f67-db79-4b0a-94da-618cae96de6b"),Code = "cs-CZ",Name = "Czech - Czech Republic"});
            Locales.Add(new LightLocale{ID = new Guid("b8b800e9-bc0b-4457-8967-63cf4abd60ba"),Code = "et-EE",Name = "Estonian - Estonia"});
            Locales.Add(new LightLocale{ID = new Guid("8936e1f7-12b9-49a7-9c7d-63fa75cfd278"),Code = "es-PE",Name = "Spanish - Peru"});
            Locales.Add(new LightLocale{ID = new Guid("210933de-83a2-4aba-a1fc-69894afee258"),Code = "hi-IN",Name = "Hindi - India"});
            Locales.Add(new LightLocale{ID = new Guid("d1433520-6188-417a-bda0-69cefd93fc61"),Code = "nl",Name = "Dutch"});
            Locales.Add(new LightLocale{ID = new Guid("a2bce9d5-580d-4441-ac27-6af8c7e3de20"),Code = "gu",Name = "Gujarati"});
            Locales.Add(new LightLocale{ID = new Guid("29507a19-5e0b-4aed-a4b5-6cecff25b084"),Code = "ro-RO",Name = "Romanian - Romania"});
            Locales.Add(new LightLocale{ID = new Guid("7a35ee09-b99c-40aa-815e-6dbfcf6373c6"),Code = "te-IN",Name = "Telugu - India"});
            Locales.Add(new LightLocale{ID = new Guid("236a20e5-79b2-441f-be92-70844e395a90"),Code = "ar-DZ",Name = "Arabic - Algeria"});
            Locales.Add(new LightLocale{ID = new Guid("f63606ca-3a80-4202-b06f-72503cb3614a"),Code = "gu-IN",Name = "Gujarati - India"});
            Locales.Add(new LightLocale{ID = new Guid("6661c3a1-5a9a-4989-a8e5-730e6b1de26c"),Code = "zh-TW",Name = "Chinese - Taiwan"});
            Locales.Add(new LightLocale{ID = new Guid("f7693f47-2c4c-4672-8fc2-76b1a6c5777f"),Code = "uz",Name = "Uzbek"});
            Locales.Add(new LightLocale{ID = new Guid("100ae542-6894-4d69-86f0-776a2345b051"),Code = "hi",Name = "Hindi"});
            Locales.Add(new LightLocale{ID = new Guid("35de9cdc-21c5-4eb4-8a69-77d50ea461c5"),Code = "pl",Name = "Polish"});
            Locales.Add(new LightLocale{ID = new Guid("e75ba175-1f37-49ae-8f07-7840c35baf3b"),Code = "zh-MO",Name = "Chinese - Macao SAR"});
            Locales.Add(new LightLocale{ID = new Guid("31f97e86-f4ed-472b-ba29-78ba2bfc18e2"),Code = "ru-RU",Name = "Russian - Russia"});
            // The language-only "ja" and the regional "ja-JP" lower down are separate entries. A
            // caller holding "ja-JP" that finds no match and falls back to the language part would
            // land on this one.
            Locales.Add(new LightLocale{ID = new Guid("e319705c-ddfe-4a5c-910d-794f19537f0a"),Code = "ja",Name = "Japanese"});
            Locales.Add(new LightLocale{ID = new Guid("00d5d820-772d-47f1-8c4f-7a26811d3610"),Code = "eu",Name = "Basque"});
            Locales.Add(new LightLocale{ID = new Guid("8429dfea-d718-4e5f-a30f-7a3c3c0df7a2"),Code = "ka-GE",Name = "Georgian - Georgia"});
            Locales.Add(new LightLocale{ID = new Guid("2c6da372-d146-442e-9ff0-7a4b33294ca6"),Code = "fr-LU",Name = "French - Luxembourg"});
            Locales.Add(new LightLocale{ID = new Guid("492a6524-4733-43bd-af78-7a7a34da75cb"),Code = "it-CH",Name = "Italian - Switzerland"});
            Locales.Add(new LightLocale{ID = new Guid("981960de-e175-484a-8495-7aa693e64297"),Code = "ar-IQ",Name = "Arabic - Iraq"});
            Locales.Add(new LightLocale{ID = new Guid("40ca3952-c6b9-4446-aea2-7ad6fd6f8696"),Code = "lt",Name = "Lithuanian"});
            Locales.Add(new LightLocale{ID = new Guid("468fa0bf-a4e1-4946-a619-7bac27e105c2"),Code = "lv-LV",Name = "Latvian - Latvia"});
            Locales.Add(new LightLocale{ID = new Guid("79fe01b1-4e67-4bd5-b519-7d22258d9807"),Code = "cs",Name = "Czech"});
            Locales.Add(new LightLocale{ID = new Guid("4ec2a918-3df8-4a05-82cd-7fa26e19a09e"),Code = "ar-MA",Name = "Arabic - Morocco"});
            Locales.Add(new LightLocale{ID = new Guid("f9e635b6-10db-403c-83bc-806d299b2de5"),Code = "pt",Name = "Portuguese"});
            // The part after the hyphen here is not a country. "zh-CHS" and "zh-CHT" name scripts,
            // while "zh-CN", "zh-TW", "zh-HK", "zh-MO" and "zh-SG" name regions. Code that reads
            // the second part as a region gets "CHS" for this entry.
            Locales.Add(new LightLocale{ID = new Guid("d0ce1cc7-880f-4d7e-8cd8-80a20ea68b95"),Code = "zh-CHS",Name = "Chinese (Simplified)"});
            Locales.Add(new LightLocale{ID = new Guid("0ab27d7b-a32e-411a-bf42-82cfb3cfccae"),Code = "fr-CA",Name = "French - Canada"});
            Locales.Add(new LightLocale{ID = new Guid("dab91566-8c48-42ee-bf32-8581747b2cc4"),Code = "ru",Name = "Russian"});
            Locales.Add(new LightLocale{ID = new Guid("541d232a-c048-42ed-bd40-86c4737d999d"),Code = "ro",Name = "Romanian"});
            // The text after " - " in Name is not always a country. Here it repeats the language,
            // as it does for "eu-ES" and "gl-ES", so splitting Name on the dash does not reliably
            // give a country.
            Locales.Add(new LightLocale{ID = new Guid("89bb75a0-1941-4779-8f4e-87c6d19150d3"),Code = "ca-ES",Name = "Catalan - Catalan"});
            Locales.Add(new LightLocale{ID = new Guid("75fdda9f-7b31-49bd-b143-886b4d3a2787"),Code = "sl",Name = "Slovenian"});
            Locales.Add(new LightLocale{ID = new Guid("80492210-4349-4452-8b1a-88900fc9c55b"),Code = "it",Name = "Italian"});
            Locales.Add(new LightLocale{ID = new Guid("f2df88b7-e55f-4c3e-9013-8b94087022e4"),Code = "fr-CH",Name = "French - Switzerland"});
            Locales.Add(new LightLocale{ID = new Guid("3b1ba25f-1d35-4d5a-b7df-8c0bb9a82fbe"),Code = "ar-JO",Name = "Arabic - Jordan"});
            Locales.Add(new LightLocale{ID = new Guid("cbcb31dc-cbd9-42b1-a0e3-8d43f509eb66"),Code = "sw-KE",Name = "Swahili - Kenya"});
            Locales.Add(new LightLocale{ID = new Guid("642e5c34-4160-49b8-b348-90672beb9585"),Code = "ko-KR",Name = "Korean - Korea"});
            Locales.Add(new LightLocale{ID = new Guid("f52ecbba-cce7-4d18-8189-919dbe28a535"),Code = "kn-IN",Name = "Kannada - India"});
            Locales.Add(new LightLocale{ID = new Guid("cbcc0ac8-8cb2-4a92-93a8-930c7ba29279"),Code = "hy",Name = "Armenian"});
            Locales.Add(new LightLocale{ID = new Guid("00e6a728-7ff2-41e7-999c-93f228e26419"),Code = "fr-MC",Name = "French - Monaco"});
            // The region part is stored as written. "CB" appears only in this English entry, so
            // only an exact Code match finds it.
            Locales.Add(new LightLocale{ID = new Guid("50521a8e-3e17-4f71-9413-9467903d17aa"),Code = "en-CB",Name = "English - Caribbean"});
            Locales.Add(new LightLocale{ID = new Guid("a6b2629f-4e83-4e2b-8644-96eb275a9ca9"),Code = "ky",Name = "Kyrgyz"});
            Locales.Add(new LightLocale{ID = new Guid("5f6806c4-dbb6-4b06-a095-971843028ccb"),Code = "hu-HU",Name = "Hungarian - Hungary"});
            Locales.Add(new LightLocale{ID = new Guid("c0a4d33c-b11a-43ad-b73e-976ef14b33fb"),Code = "mn-MN",Name = "Mongolian - Mongolia"});
            Locales.Add(new LightLocale{ID = new Guid("7c78ce8d-6a49-4323-9c14-97fa584c425c"),Code = "sv-SE",Name = "Swedish - Sweden"});
            Locales.Add(new LightLocale{ID = new Guid("0eadde47-4396-4653-8d33-9cb996edc313"),Code = "es-EC",Name = "Spanish - Ecuador"});
            Locales.Add(new LightLocale{ID = new Guid("fb6bb2f6-6841-4313-a80a-9d3fa5ec1203"),Code = "tt-RU",Name = "Tatar - Russia"});
            Locales.Add(new LightLocale{ID = new Guid("89f53dfd-1c58-458f-92f5-9db26be94c6e"),Code = "it-IT",Name = "Italian - Italy"});
            Locales.Add(new LightLocale{ID = new Guid("0575dd2f-99bc-400c-ba87-9e8b97d785ee"),Code = "pl-PL",Name = "Polish - Poland"});
            Locales.Add(new LightLocale{ID = new Guid("83f151f9-5471-4023-96af-9f39db0d4d3c"),Code = "af",Name = "Afrikaans"});
            Locales.Add(new LightLocale{ID = new Guid("75f06ddd-e1e7-4d02-a508-a28d8997e8de"),Code = "es-PA",Name = "Spanish - Panama"});
            Locales.Add(new LightLocale{ID = new Guid("06c734ae-80c7-40ee-9831-a2ac10fd4219"),Code = "uk-UA",Name = "Ukrainian - Ukraine"});
            Locales.Add(new LightLocale{ID = new Guid("ab0cb846-6f0d-4918-9db8-a354e46da168"),Code = "ur-PK",Name = "Urdu - Pakistan"});
            Locales.Add(new LightLocale{ID = new Guid("5e4ee787-06e2-4d78-a51f-a54e0ecabf4d"),Code = "zh-HK",Name = "Chinese - Hong Kong SAR"});
            Locales.Add(new LightLocale{ID = new Guid("a5fd49ef-d1cd-4bbf-bf07-a62dff19f238"),Code = "id-ID",Name = "Indonesian - Indonesia"});
            Locales.Add(new LightLocale{ID = new Guid("907b4bda-457c-41e4-995b-a6a4de7b0485"),Code = "fi",Name = "Finnish"});
            Locales.Add(new LightLocale{ID = new Guid("8f614181-7517-4754-840c-a70c595a0a54"),Code = "gl",Name = "Galician"});
            // Norwegian has three codes, "nb-NO", "nn-NO" and the bare "no", and no "no-NO". A
            // lookup for "no-NO" finds no entry unless the caller falls back to the language part,
            // which gives "no".
            Locales.Add(new LightLocale{ID = new Guid("3b4fd364-c430-4f40-bfce-a85514fa2ba8"),Code = "nn-NO",Name = "Norwegian (Nynorsk) - Norway"});
            Locales.Add(new LightLocale{ID = new Guid("2a502140-e95f-45d9-9aa9-abb14ce901fc"),Code = "te",Name = "Telugu"});
            Locales.Add(new LightLocale{ID = new Guid("faf00fc5-8d0a-4bff-bd7e-abc0995efe99"),Code = "en-PH",Name = "English - Philippines"});
            // "en" is the language-only English entry, and thirteen regional English entries from
            // "en-JM" to "en-NZ" sit elsewhere in the table. As with every other language, they
            // are independent values and share no ID.
            Locales.Add(new LightLocale{ID = new Guid("d070cadb-46f5-4d33-a119-ae1c677e3bb5"),Code = "en",Name = "English"});
            Locales.Add(new LightLocale{ID = new Guid("5d7193bc-b5f0-4af5-bacb-b192f828a719"),Code = "eu-ES",Name = "Basque - Basque"});
            Locales.Add(new LightLocale{ID = new Guid("5c0ced73-2a47-4384-9c9c-b280fa75ebdb"),Code = "sr",Name = "Serbian"});
            Locales.Add(new LightLocale{ID = new Guid("e6cbb312-57cf-42a8-8c01-b6b38d2eb758"),Code = "fr",Name = "French"});
            Locales.Add(new LightLocale{ID = new Guid("ee6c014e-e50a-465a-a7be-b7966ca16072"),Code = "en-CA",Name = "English - Canada"});
            Locales.Add(new LightLocale{ID = new Guid("9262c245-5123-4643-befc-b8af4104caf1"),Code = "af-ZA",Name = "Afrikaans - South Africa"});
            Locales.Add(new LightLocale{ID = new Guid("58e78054-9347-421e-89e7-b9699dbddce5"),Code = "de-DE",Name = "German - Germany"});
            Locales.Add(new LightLocale{ID = new Guid("05fa6137-c252-4844-a79d-b994103f4381"),Code = "es-PR",Name = "Spanish - Puerto Rico"});
            Locales.Add(new LightLocale{ID = new Guid("29f44d5c-6f0c-412a-b1a1-bb51166dc84e"),Code = "en-ZW",Name = "English - Zimbabwe"});
            Locales.Add(new LightLocale{ID = new Guid("44f3c4ec-ca75-4ee1-bd10-bbaf7ed4a353"),Code = "id",Name = "Indonesian"});
            Locales.Add(new LightLocale{ID = new Guid("7d5f9088-fcdb-41bd-833c-bd433489dce9"),Code = "ar-BH",Name = "Arabic - Bahrain"});
            Locales.Add(new LightLocale{ID = new Guid("7479fb0f-a2df-488c-9c66-bdc54380155c"),Code = "sa",Name = "Sanskrit"});
            Locales.Add(new LightLocale{ID = new Guid("e4ea53f7-5e60-425d-a035-be70b4fcbfce"),Code = "ms-BN",Name = "Malay - Brunei"});
            Locales.Add(new LightLocale{ID = new Guid("f8568e78-f0d3-4963-bb06-c0d3baac1acc"),Code = "sa-IN",Name = "Sanskrit - India"});
            Locales.Add(new LightLocale{ID = new Guid("0d4aedce-297b-42cc-af30-c4054f048f20"),Code = "be-BY",Name = "Belarusian - Belarus"});
            // Worked example: a lookup by the ID parsed from
            // "d3383304-1086-4afc-b46a-c506424bb045" gives the entry with Code "en-US" and Name
            // "English - United States". Because the literal is fixed, this entry has the same ID
            // on every run.
            Locales.Add(new LightLocale{ID = new Guid("d3383304-1086-4afc-b46a-c506424bb045"),Code = "en-US",Name = "English - United States"});
            Locales.Add(new LightLocale{ID = new Guid("ff70f347-10d2-448e-9c14-c5196b27e4d5"),Code = "uz-UZ-Cyrl",Name = "Uzbek (Cyrillic) - Uzbekistan"});
            Locales.Add(new LightLocale{ID = new Guid("ee428ee0-ad6f-4453-8cef-c588052fd79d"),Code = "be",Name = "Belarusian"});
            Locales.Add(new LightLocale{ID = new Guid("bbdd24e7-5400-4fc5-a256-c65dba7fb1b6"),Code = "gl-ES",Name = "Galician - Galician"});
            Locales.Add(new LightLocale{ID = new Guid("fedcd78e-bdf7-47e1-9a88-c89dd5603671"),Code = "tt",Name = "Tatar"});
            // "syr-SY" joins a three-letter language to a two-letter region, so the hyphen can sit
            // at index 3 as well as index 2. Splitting on the hyphen, rather than cutting at a
            // fixed index, handles both shapes.
            Locales.Add(new LightLocale{ID = new Guid("d70cdb03-c616-47da-919f-c8b19444e8d0"),Code = "syr-SY",Name = "Syriac - Syria"});
            Locales.Add(new LightLocale{ID = new Guid("31cddab3-9a5e-42c4-9635-ca8a2db2a70f"),Code = "kk",Name = "Kazakh"});
            Locales.Add(new LightLocale{ID = new Guid("dabf122c-9cf6-417e-b2ab-ce7b397ed2c9"),Code = "fi-FI",Name = "Finnish - Finland"});
            Locales.Add(new LightLocale{ID = new Guid("f6e17d46-6a33-466b-93b1-cfdd4cc65960"),Code = "en-BZ",Name = "English - Belize"});
            Locales.Add(new LightLocale{ID = new Guid("6d3c7ab0-2db0-4db6-9583-d30d0354ecf3"),Code = "ar-SY",Name = "Arabic - Syria"});
            Locales.Add(new LightLocale{ID = new Guid("d575c0ed-f8d8-48d5-9f4c-d3ac5ce743f9"),Code = "ta-IN",Name = "Tamil - India"});
            Locales.Add(new LightLocale{ID = new Guid("024e7b37-efec-4729-97d1-d3c7f576c6ad"),Code = "pa-IN",Name = "Punjabi - India"});
            Locales.Add(new LightLocale{ID = new Guid("d48b83a2-3ef4-4f4b-8845-d51819545b72"),Code = "is-IS",Name = "Icelandic - Iceland"});
            Locales.Add(new LightLocale{ID = new Guid("c51ab4cf-bb02-41a8-b356-d5a8c9d16008"),Code = "div-MV",Name = "Dhivehi - Maldives"});
            Locales.Add(new LightLocale{ID = new Guid("0ea457d5-7421-4432-a5d9-d79d573f237e"),Code = "sl-SI",Name = "Slovenian - Slovenia"});
            Locales.Add(new LightLocale{ID = new Guid("ab1b65f1-520a-48cb-aee6-d7fc8d666dd9"),Code = "es-MX",Name = "Spanish - Mexico"});
            // "no" is a bare language code like "sv" or "da", and its only regional relatives are
            // "nb-NO" and "nn-NO", whose language parts differ. Falling back from "nb-NO" by
            // cutting at the hyphen gives "nb", which has no entry, not "no".
            Locales.Add(new LightLocale{ID = new Guid("46515a2e-5bff-4540-b7cd-d9de09ee954d"),Code = "no",Name = "Norwegian"});
            Locales.Add(new LightLocale{ID = new Guid("2d02e79f-f5a6-4fce-967c-dba40455c6e7"),Code = "he-IL",Name = "Hebrew - Israel"});
            Locales.Add(new LightLocale{ID = new Guid("1c439db8-1e30-4f03-bfa8-dc1824b8c360"),Code = "vi",Name = "Vietnamese"});
            Locales.Add(new LightLocale{ID = new Guid("b17786c5-4b72-4aed-882c-dc744012c4de"),Code = "hu",Name = "Hungarian"});
            Locales.Add(new LightLocale{ID = new Guid("3242f02c-8b1c-4147-92fd-dcf84f20fcc7"),Code = "en-AU",Name = "English - Australia"});
            Locales.Add(new LightLocale{ID = new Guid("01ca6fbb-0537-4b41-904b-dd816164722b"),Code = "fr-FR",Name = "French - France"});
            Locales.Add(new LightLocale{ID = new Guid("23712255-761a-4cfd-b616-e130af57441a"),Code = "pt-PT",Name = "Portuguese - Portugal"});
            Locales.Add(new LightLocale{ID = new Guid("764e7995-a633-4776-8e7a-e1ec4e9580a2"),Code = "de",Name = "German"});
            Locales.Add(new LightLocale{ID = new Guid("43f6c627-4c61-4638-8ea8-e258f2293919"),Code = "en-TT",Name = "English - Trinidad and Tobago"});
            Locales.Add(new LightLocale{ID = new Guid("fe5a9675-ae44-4177-a79a-e577285ed1f3"),Code = "fa",Name = "Farsi"});
            Locales.Add(new LightLocale{ID = new Guid("140f4c28-9891-4e0b-88f9-e63b8250e6c4"),Code = "lv",Name = "Latvian"});
            Locales.Add(new LightLocale{ID = new Guid("7444e21a-64dc-4543-83fc-e6997860c029"),Code = "kk-KZ",Name = "Kazakh - Kazakhstan"});
            Locales.Add(new LightLocale{ID = new Guid("1fc41f72-ed2c-4482-b6d7-e6a94820dc4d"),Code = "es-PY",Name = "Spanish - Paraguay"});
            // "az" is the language-only entry for the two Azeri script forms added earlier.
            // Cutting "az-AZ-Cyrl" at the first hyphen gives "az", which matches this entry.
            Locales.Add(new LightLocale{ID = new Guid("403ca575-9636-4c53-a08a-e8950f9e4b27"),Code = "az",Name = "Azeri"});
            Locales.Add(new LightLocale{ID = new Guid("10667583-43fa-447b-8d3c-e8a7b4f3161e"),Code = "es-CL",Name = "Spanish - Chile"});
            Locales.Add(new LightLocale{ID = new Guid("97bb5a3d-7c21-4f8f-8539-e8e48fc06bb9"),Code = "sv",Name = "Swedish"});
            Locales.Add(new LightLocale{ID = new Guid("d47b4260-a9bc-4553-9bf8-e9e4ff7098a6"),Code = "ja-JP",Name = "Japanese - Japan"});
            Locales.Add(new LightLocale{ID = new Guid("9fb13438-1723-4526-b08f-ec088bd26f6d"),Code = "en-IE",Name = "English - Ireland"});
            Locales.Add(new LightLocale{ID = new Guid("0455aa28-250a-4940-86d2-ec14bf613c97"),Code = "da",Name = "Danish"});
            Locales.Add(new LightLocale{ID = new Guid("7bbb8e06-4979-4964-936d-ee0033778f87"),Code = "ar-KW",Name = "Arabic - Kuwait"});
            Locales.Add(new LightLocale{ID = new Guid("4e8994c9-5795-4676-aae9-f0579f6667e3"),Code = "sk-SK",Name = "Slovak - Slovakia"});
            Locales.Add(new LightLocale{ID = new Guid("481e1c28-4af4-452e-9230-f0a3dde79b06"),Code = "ar-LB",Name = "Arabic - Lebanon"});
            Locales.Add(new LightLocale{ID = new Guid("41eb9060-b8f2-46cc-92c7-f114e9a4a900"),Code = "en-NZ",Name = "English - New Zealand"});
            Locales.Add(new LightLocale{ID = new Guid("4954f344-bdad-4712-8a17-f17ec8b24471"),Code = "hy-AM",Name = "Armenian - Armenia"});
            Locales.Add(new LightLocale{ID = new Guid("ce8bad60-4002-40f4-9bb6-f3bebb9bdbab"),Code = "ar-AE",Name = "Arabic - United Arab Emirates"});
            Locales.Add(new LightLocale{ID = new Guid("f4d85ec6-522f-4ceb-a945-f51f445ad0da"),Code = "syr",Name = "Syriac"});
            Locales.Add(new LightLocale{ID = new Guid("fcfe02c6-2a5a-44f8-8404-f68f2e82d037"),Code = "da-DK",Name = "Danish - Denmark"});
            Locales.Add(new LightLocale{ID = new Guid("7a588a3d-0b35-402f-9001-f6ece24883af"),Code = "ar-QA",Name = "Arabic - Qatar"});
            Locales.Add(new LightLocale{ID = new Guid("9865a39e-9070-479e-949e-f7c3c0352fb9"),Code = "de-LU",Name = "German - Luxembourg"});
            Locales.Add(new LightLocale{ID = new Guid("272972c2-666a-4dc1-9d25-f7ced55579a9"),Code = "uk",Name = "Ukrainian"});
            Locales.Add(new LightLocale{ID = new Guid("b74dbac6-1572-4e45-9f3b-f88284fc7e96"),Code = "ar-YE",Name = "Arabic - Yemen"});
            // This bare "mk" entry has the same Name as "mk-MK". A UI list that shows only Name
            // would show two identical labels, and only Code or ID separates them.
            Locales.Add(new LightLocale{ID = new Guid("db574c20-c6cb-4ca3-9fdd-fdbf2a9c9aa6"),Code = "mk",Name = "Macedonian - FYROM"});
            // "zh-CHT" pairs with "zh-CHS" the same way "-Cyrl" and "-Latn" pair in other entries:
            // the suffix tells a writing system, not a place.
            Locales.Add(new LightLocale{ID = new Guid("c7290541-47b5-4586-a84c-fde56e6e224b"),Code = "zh-CHT",Name = "Chinese (Traditional)"});
            Locales.Add(new LightLocale{ID = new Guid("1c213947-065d-4882-a680-fe49713bedb2"),Code = "es-CO",Name = "Spanish - Colombia"});
            Locales.Add(new LightLocale{ID = new Guid("6997e9e8-e9ac-4e8e-a04e-ff29d90d3fa1"),Code = "zh-SG",Name = "Chinese - Singapore"});
            // Each ID here is a fixed literal. Changing one changes the ID that entry carries on
            // every later run, and adding an entry needs a GUID not already used in this table if
            // lookups by ID are to find exactly one entry.
            Locales.Add(new LightLocale{ID = new Guid("a7cbf226-3389-450e-aadc-ffa53467d322"),Code = "es-SV",Name = "Spanish - El Salvador"});
        }
    }
}
