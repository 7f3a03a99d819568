using System;
using System.Globalization;
using System.Text;
using Microsoft.Win32;
using WeldaLio.Constants;

internal static partial class RegistryTrialChecker
{
    /// <summary>
    /// Name of the registry value that keeps the date the software's trial began
    /// </summary>
    private static string GetSoftwareBasedPath(Guid software)
    {
        return software.ToString("N");
    }

    /// <summary>
    /// Keeps the trial's start (UTC) in the form IsOlderThanDays reads. A start kept before stays,
    /// so a trial begun again still counts from the first; false then.
    /// </summary>
    public static bool SaveTrialStart(Guid software, DateTime startUtc)
    {
        string kept;
        if (RegistryHelper.ReadValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath, GetSoftwareBasedPath(software), out kept)) return false;

        string value = Convert.ToBase64String(Encoding.Default.GetBytes(startUtc.ToString(KeyConstants.DateTimeFormatForRegistry, CultureInfo.InvariantCulture)));
        return RegistryHelper.WriteValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath, GetSoftwareBasedPath(software), value);
    }
}
