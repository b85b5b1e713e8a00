/*
 * Holds the setting keys for the first, second and third treepie types, nested inside Settings.
 */
namespace SharedVisualizationModule
{
    public class SharedVisualizationModuleMagicStrings
    {
        public class Settings
        {
            public const string FIRST_TREEPIE_TYPE_KEY = "FirstTreepieType";
            public const string SECOND_TREEPIE_TYPE_KEY = "SecondTreepieType";
            public const string THIRD_TREEPIE_TYPE_KEY = "ThirdTreepieType";
        }
    }
}
