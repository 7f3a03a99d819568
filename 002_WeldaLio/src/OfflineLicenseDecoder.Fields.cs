using System;
using WeldaLio.Bo.Core;

internal sealed partial class OfflineLicenseDecoder
{
    /// <summary>
    /// Reads the decrypted licence text: ';'-separated ProjectId, PublicId, DateCreated, IsTest (1/0),
    /// LicenseExpiresOnDate, licence TypeId, LicenseValidationDays,
    /// SupportExpiresByProductVersionExpiresOn, SupportExpiresByProductVersionValidSince,
    /// SupportExpiresOnDate, UseLicenseValidation (1/0).
    /// </summary>
    private static bool TryDecodeLicense(string decryptedText, out DecodedLicense license)
    {
        license = null;
        string[] fields = decryptedText.Split(';');
        if (fields.Length != 11) return false;

        try
        {
            license = new DecodedLicense
            {
                ProjectId = new Guid(fields[0]),
                PublicId = new Guid(fields[1]),
                DateCreated = GetDate(fields[2]),
                IsTest = GetNumberNullable(fields[3]) == 1,
                LicenseExpiresOnDate = GetDateNullable(fields[4]),
                LicenseType = new LicenseType { TypeId = (int)(GetNumberNullable(fields[5]) ?? 0) },
                LicenseValidationDays = (int)(GetNumberNullable(fields[6]) ?? 0),
                SupportExpiresByProductVersionExpiresOn = GetDateNullable(fields[7]),
                SupportExpiresByProductVersionValidSince = GetDateNullable(fields[8]),
                SupportExpiresOnDate = GetDateNullable(fields[9]),
                UseLicenseValidation = GetNumberNullable(fields[10]) == 1
            };
            return true;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            license = null;
            return false;
        }
    }
}
