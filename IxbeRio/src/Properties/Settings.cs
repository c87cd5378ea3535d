namespace IxbeRio.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Converts a service URL copied from a previous version's settings. The address format has
        /// not changed between versions, so it is kept as it is (a missing value becomes empty).
        /// </summary>
        public static string UpgradeServiceUrl(string serviceUrl)
        {
            return serviceUrl ?? string.Empty;
        }
    }
}
