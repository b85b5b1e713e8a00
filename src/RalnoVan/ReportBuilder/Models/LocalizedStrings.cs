using System.Globalization;
using System.Resources;

namespace RalnoVan.ReportBuilder.Models
{
    /// <summary>
    /// The strings that the user sees, in the user's language.
    /// </summary>
    public static class LocalizedStrings
    {
        private static readonly ResourceManager ItsResourceManager =
            new ResourceManager("RalnoVan.ReportBuilder.Models.LocalizedStrings", typeof(LocalizedStrings).Assembly);

        /// <summary>
        /// The string of the key, in the current UI culture.
        /// </summary>
        public static string GetString(string key)
        {
            // Looks up the UI culture, not the formatting culture; a key found in no resource set
            // returns null.
            return ItsResourceManager.GetString(key, CultureInfo.CurrentUICulture);
        }
    }
}
