using System;

internal static partial class RegistryCounterReader
{
    /// <summary>
    /// Name of the registry value that keeps the software's trial days left
    /// </summary>
    private static string GetDaysLeftBasedPath(Guid software)
    {
        return software.ToString("N") + "DaysLeft";
    }
}
