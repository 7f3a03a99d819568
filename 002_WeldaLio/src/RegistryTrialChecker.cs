/*
 * Decides whether a trial has run out. It reads a Base64-encoded date from a per-software registry
 * value under the current user and compares the date's age with the trial length in days.
 */
using System;
using System.Globalization;
using WeldaLio.Constants;
using Microsoft.Win32;

internal static partial class RegistryTrialChecker
{
    #region Static

    #region Methods

    public static bool IsOlderThanDays(Guid software, int trialDuration)
    {
        string penultimateRunDateStr;

        if (
            !RegistryHelper.ReadValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath,
                                      GetSoftwareBasedPath(software), out penultimateRunDateStr))
        {
            // Every failure path counts as expired and returns true: a missing value, an
            // unparsable date or any exception.
            return true;
        }
        
        try
        {
            string penultimateRunDate = System.Text.Encoding.Default.GetString(Convert.FromBase64String(penultimateRunDateStr));
            
            DateTime date;

            if (
                !DateTime.TryParseExact(penultimateRunDate, KeyConstants.DateTimeFormatForRegistry,
                                        CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return true;
            }

            // The parsed date has no kind and is compared directly with UtcNow; with trialDuration
            // 10, a date 10.0 days back returns true and one 9.5 days back returns false.
            if ((DateTime.UtcNow - date).TotalDays >= trialDuration)
            {
                return true;
            }
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return true;
        }

        return false;
    }
    #endregion

    #endregion
}
