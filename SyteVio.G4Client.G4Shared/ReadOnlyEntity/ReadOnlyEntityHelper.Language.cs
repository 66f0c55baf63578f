/*
 * Fills the shared Languages collection of ReadOnlyEntityHelper with a fixed table of 66 language
 * records written directly in code. InitLanguage appends one LightLanguage per language, and the
 * IDs run 1 to 66 in the same order in which the culture codes sort alphabetically. Every record
 * has IsDeployed true and FlowDirection false. Every culture code is padded with spaces to exactly
 * ten characters. The method only appends, so what Languages holds afterwards depends on what it
 * held before the call.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public static partial class ReadOnlyEntityHelper
    {
        #region "Language Helper"
        /// <summary>
        /// Appends the table to Languages in a single pass. It does not clear the collection or
        /// check for existing entries, so a second call repeats all 66 Adds, and the result then
        /// depends on how the collection handles repeated items. It returns nothing; callers see
        /// the result only through Languages. If Languages starts empty and keeps insertion order,
        /// the record with ID n sits at position n - 1. For example, English with ID 12 would be at
        /// index 11.
        /// </summary>
        private static void InitLanguage()
        {
            // Each CultureCode is a two- or three-letter code followed by spaces up to a width of
            // ten. For example, "af" plus eight spaces gives ten characters. A plain equality test
            // against an unpadded code such as "af" will not match, so lookups must trim or pad
            // first. IsDeployed and FlowDirection take the same value on every line of this table,
            // so neither field separates one language from another here.
            Languages.Add(new LightLanguage() { ID = 1, CultureCode = "af        ", Name = "Afrikaans", IsDeployed = true, FlowDirection = false });
            // Only the bare two-letter code is stored, with no region part. There is one entry per
            // language, and lookups by culture code can go no finer than the language.
            Languages.Add(new LightLanguage() { ID = 2, CultureCode = "ar        ", Name = "Arabic", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 3, CultureCode = "az        ", Name = "Azeri", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 4, CultureCode = "be        ", Name = "Belarusian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 5, CultureCode = "bg        ", Name = "Bulgarian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 6, CultureCode = "ca        ", Name = "Catalan", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 7, CultureCode = "cs        ", Name = "Czech", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 8, CultureCode = "da        ", Name = "Danish", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 9, CultureCode = "de        ", Name = "German", IsDeployed = true, FlowDirection = false });
            // Three-letter codes such as "div" get seven trailing spaces instead of eight, which
            // keeps every CultureCode the same ten-character width.
            Languages.Add(new LightLanguage() { ID = 10, CultureCode = "div       ", Name = "Dhivehi", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 11, CultureCode = "el        ", Name = "Greek", IsDeployed = true, FlowDirection = false });
            // The English entry has ID 12. Code that refers to English by number depends on this
            // ID staying the same. Reordering or inserting lines above it would shift the IDs
            // unless they are kept explicit as they are here.
            Languages.Add(new LightLanguage() { ID = 12, CultureCode = "en        ", Name = "English", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 13, CultureCode = "es        ", Name = "Spanish", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 14, CultureCode = "et        ", Name = "Estonian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 15, CultureCode = "eu        ", Name = "Basque", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 16, CultureCode = "fa        ", Name = "Farsi", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 17, CultureCode = "fi        ", Name = "Finnish", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 18, CultureCode = "fo        ", Name = "Faroese", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 19, CultureCode = "fr        ", Name = "French", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 20, CultureCode = "gl        ", Name = "Galician", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 21, CultureCode = "gu        ", Name = "Gujarati", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 22, CultureCode = "he        ", Name = "Hebrew", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 23, CultureCode = "hi        ", Name = "Hindi", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 24, CultureCode = "hr        ", Name = "Croatian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 25, CultureCode = "hu        ", Name = "Hungarian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 26, CultureCode = "hy        ", Name = "Armenian", IsDeployed = true, FlowDirection = false });
            // "kok" comes right after "ko" because the codes are sorted alphabetically and "ko" is
            // a prefix of "kok". This placement gives Konkani ID 35, between Korean at 34 and
            // Kyrgyz at 36.
            Languages.Add(new LightLanguage() { ID = 27, CultureCode = "id        ", Name = "Indonesian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 28, CultureCode = "is        ", Name = "Icelandic", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 29, CultureCode = "it        ", Name = "Italian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 30, CultureCode = "ja        ", Name = "Japanese", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 31, CultureCode = "ka        ", Name = "Georgian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 32, CultureCode = "kk        ", Name = "Kazakh", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 33, CultureCode = "kn        ", Name = "Kannada", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 34, CultureCode = "ko        ", Name = "Korean", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 35, CultureCode = "kok       ", Name = "Konkani", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 36, CultureCode = "ky        ", Name = "Kyrgyz", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 37, CultureCode = "lt        ", Name = "Lithuanian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 38, CultureCode = "lv        ", Name = "Latvian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 39, CultureCode = "mk        ", Name = "Macedonian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 40, CultureCode = "mn        ", Name = "Mongolian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 41, CultureCode = "mr        ", Name = "Marathi", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 42, CultureCode = "ms        ", Name = "Malay", IsDeployed = true, FlowDirection = false });
            // This Name carries a trailing space after "Norwegian", unlike the other names. An
            // exact comparison with "Norwegian" fails, and anything that displays the name shows
            // the extra space unless it trims it.
            Languages.Add(new LightLanguage() { ID = 43, CultureCode = "nb        ", Name = "Norwegian ", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 44, CultureCode = "pa        ", Name = "Punjabi", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 45, CultureCode = "pl        ", Name = "Polish", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 46, CultureCode = "pt        ", Name = "Portuguese", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 47, CultureCode = "ro        ", Name = "Romanian", IsDeployed = true, FlowDirection = false });
            // Syriac keeps the alphabetical order: "syr" sorts after "sw" because 'y' follows 'w',
            // so it takes ID 56 ahead of "ta" at 57.
            Languages.Add(new LightLanguage() { ID = 48, CultureCode = "ru        ", Name = "Russian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 49, CultureCode = "sa        ", Name = "Sanskrit", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 50, CultureCode = "sk        ", Name = "Slovak", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 51, CultureCode = "sl        ", Name = "Slovenian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 52, CultureCode = "sq        ", Name = "Albanian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 53, CultureCode = "sr        ", Name = "Serbian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 54, CultureCode = "sv        ", Name = "Swedish", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 55, CultureCode = "sw        ", Name = "Swahili", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 56, CultureCode = "syr       ", Name = "Syriac", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 57, CultureCode = "ta        ", Name = "Tamil", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 58, CultureCode = "te        ", Name = "Telugu", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 59, CultureCode = "th        ", Name = "Thai", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 60, CultureCode = "tr        ", Name = "Turkish", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 61, CultureCode = "tt        ", Name = "Tatar", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 62, CultureCode = "uk        ", Name = "Ukrainian", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 63, CultureCode = "ur        ", Name = "Urdu", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 64, CultureCode = "uz        ", Name = "Uzbek", IsDeployed = true, FlowDirection = false });
            Languages.Add(new LightLanguage() { ID = 65, CultureCode = "vi        ", Name = "Vietnamese", IsDeployed = true, FlowDirection = false });
            // This last entry closes the table at ID 66. Because the IDs start at 1 with no gaps,
            // the highest ID equals the number of records this method adds. A new language
            // appended here would take ID 67 and keep that rule, provided its CultureCode is
            // padded to ten characters like the others.
            Languages.Add(new LightLanguage() { ID = 66, CultureCode = "zh        ", Name = "Chinese", IsDeployed = true, FlowDirection = false });  
        }
        #endregion
    }
}
