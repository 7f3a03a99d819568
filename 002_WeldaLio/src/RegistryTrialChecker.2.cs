using System;

internal static partial class RegistryTrialChecker
{
    /// <summary>
    /// Name of the registry value that keeps the software's last run date
    /// </summary>
    private static string GetSoftwareBasedPath(Guid software)
    {
        return software.ToString("N");
    }
}
