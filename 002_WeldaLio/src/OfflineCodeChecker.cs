using System;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Checks the form of offline licence codes (RegexPatterns.PrimaryPattern) and offline renewal
/// codes (SecondaryPattern), and the CRC-32 that each carries of its payload.
/// </summary>
internal static class OfflineCodeChecker
{
    public static bool VerifyCode(string code)
    {
        return Verify(code, RegexPatterns.PrimaryPattern);
    }

    public static bool VerifyOrder(string code)
    {
        return Verify(code, RegexPatterns.SecondaryPattern);
    }

    public static bool VerifyOfflineKeys(string licenseCode)
    {
        return VerifyCode(licenseCode);
    }

    public static bool VerifyManualRenewalKeys(string renewalCode)
    {
        return VerifyOrder(renewalCode);
    }

    private static bool Verify(string code, Regex pattern)
    {
        if (String.IsNullOrEmpty(code)) return false;

        Match match = pattern.Match(RegexPatterns.SimplePattern.Replace(code, String.Empty));
        if (!match.Success) return false;

        string hash = HashCalculator.ComputeHash(Encoding.UTF8.GetBytes(match.Groups[2].Value)).ToString("X");
        return hash == match.Groups[3].Value;
    }
}
