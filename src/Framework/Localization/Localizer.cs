using System.Globalization;
using System.Threading;

namespace Brarovo.Framework.Localization
{
    /// <summary>
    /// The culture that localized names are read in; setting it also sets the current thread's.
    /// </summary>
    public static class Localizer
    {
        private static CultureInfo culture = CultureInfo.CurrentUICulture;

        public static CultureInfo Culture
        {
            get { return culture; }
            set
            {
                culture = value;
                Thread.CurrentThread.CurrentCulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
            }
        }
    }
}
