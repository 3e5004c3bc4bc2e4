// Stand-in for Azure's CloudConfigurationManager (not served here): reads the app's own settings.
using System.Configuration;

namespace Microsoft.Azure
{
    public static class CloudConfigurationManager
    {
        public static string GetSetting(string name)
        {
            // Unlike Azure's version, this never checks the role's service configuration first.
            return ConfigurationManager.AppSettings[name];
        }
    }
}
