namespace IxbeRio.Login
{
    /// <summary>
    /// The environment of the saved connection profile, as the login button shows it.
    /// </summary>
    public static class ProfileName
    {
        /// <summary>
        /// Empty for a custom connection, which has no environment to name.
        /// </summary>
        public static string GetEnvironmentDesc()
        {
            switch (Properties.Settings.Default.CurrentProfile)
            {
                case "SettingsProductionUS":
                    return "US";
                case "SettingsSandboxUS":
                    return "US TEST";
                case "SettingsProductionCA":
                    return "CA";
                case "SettingsSandboxCA":
                    return "CA TEST";
                default:
                    return "";
            }
        }
    }
}
