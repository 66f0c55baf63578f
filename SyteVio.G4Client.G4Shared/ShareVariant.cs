/*
 * Holds settings for the whole process in static fields: the program culture, the UI culture and a
 * user date format string. Each stays null until it is assigned. Every thread shares the same
 * values, and no locking is applied.
 */
using System.Globalization;

namespace SyteVio.G4Client.G4Shared
{
    public class ShareVariant
    {
        private static CultureInfo _programCulture;
        private static CultureInfo _programUiCulture;
        private static string _userDateFormat;

        public static CultureInfo MainProgramCulture
        {
            get { return _programCulture; }
            set { _programCulture = value; }
        }

        public static CultureInfo ProgramUiCulture
        {
            get { return _programUiCulture; }
            set { _programUiCulture = value; }
        }

        public static string UserDateFormat
        {
            get { return _userDateFormat; }
            set { _userDateFormat = value; }
        }
    }
}
