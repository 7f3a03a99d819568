/*
 * Reads a count stored as Base64-encoded text in a per-software registry value under the current
 * user and returns it through daysLeft.
 */
using System;
using WeldaLio.Constants;
using Microsoft.Win32;

internal static partial class RegistryCounterReader
{
    #region Static

    #region Methods

    private static bool GetTrialPeriodStart(Guid software, out int daysLeft)
    {
        // Callers see this 1 when the value is missing (result true) or cannot be decoded or
        // parsed (result false); a stored Base64 form of the text "14" yields 14.
        daysLeft = 1;

        string penultimateRunDateStr;

        if (
            !RegistryHelper.ReadValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath,
                GetDaysLeftBasedPath(software), out penultimateRunDateStr))
        {
            return true;
        }

        try
        {
            string penultimateRunDate = System.Text.Encoding.Default.GetString(Convert.FromBase64String(penultimateRunDateStr));

            daysLeft = Convert.ToInt32(penultimateRunDate);
        } catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return false;
        }

        return true;
    }

    #endregion

    #endregion
}
