using System.Globalization;

namespace Torvoza.Core
{
    public static class LanguageManager
    {
        /// <summary>
        /// The name of the current UI culture, such as "en-US" or "zh-CN".
        /// </summary>
        public static string GetCurrentLanguageString()
        {
            return CultureInfo.CurrentUICulture.Name;
        }
    }
}
