// Stand-in for the store that hid the program's strings. It decodes nothing and holds no hidden text:
// it returns the App.config appSetting whose key is the number, else the number as text.
namespace e4lhvBUshQ2XJkSht6
{
    using System.Configuration;

    class StringLookup
    {
        internal static string NO9JAWICs(int number)
        {
            string key = number.ToString();
            return ConfigurationManager.AppSettings[key] ?? key;
        }
    }
}
