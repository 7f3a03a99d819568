namespace WeldaLio.Constants
{
    public static class KeyConstants
    {
        /// <summary>
        /// Registry key under HKEY_CURRENT_USER that keeps the trial values
        /// </summary>
        public const string SoftwareRegistryPath = @"Software\WeldaLio";

        public const string DateTimeFormatForRegistry = "yyyy-MM-dd HH:mm:ss";
    }
}
