using System;
using System.Globalization;
using System.Text;
using Microsoft.Win32;
using WeldaLio.Constants;

internal static partial class RegistryCounterReader
{
    /// <summary>
    /// Name of the registry value that keeps the software's trial days left
    /// </summary>
    private static string GetDaysLeftBasedPath(Guid software)
    {
        return software.ToString("N") + "DaysLeft";
    }

    /// <summary>
    /// The trial days left as kept at the last launch: one while none is kept, none when the
    /// value cannot be read.
    /// </summary>
    public static int GetDaysLeft(Guid software)
    {
        int daysLeft;
        return GetTrialPeriodStart(software, out daysLeft) ? daysLeft : 0;
    }

    public static bool SaveDaysLeft(Guid software, int daysLeft)
    {
        string value = Convert.ToBase64String(Encoding.Default.GetBytes(daysLeft.ToString(CultureInfo.InvariantCulture)));
        return RegistryHelper.WriteValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath, GetDaysLeftBasedPath(software), value);
    }
}
