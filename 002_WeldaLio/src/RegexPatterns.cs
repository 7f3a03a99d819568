using System.Text.RegularExpressions;

/// <summary>
/// Forms of the codes a user enters. An offline code is a letter for its kind (L licence,
/// R renewal), a flag letter (p paid), the Base64 payload and the CRC-32 of the payload in hex,
/// joined by '-'; whitespace typed inside a code is dropped first.
/// </summary>
internal static class RegexPatterns
{
    public static readonly Regex SimplePattern = new Regex(@"\s+", RegexOptions.Compiled);

    public static readonly Regex PrimaryPattern = new Regex(@"^L([a-z])-([A-Za-z0-9+/]+={0,2})-([0-9A-F]{1,8})$", RegexOptions.Compiled);

    public static readonly Regex SecondaryPattern = new Regex(@"^R([a-z])-([A-Za-z0-9+/]+={0,2})-([0-9A-F]{1,8})$", RegexOptions.Compiled);
}
