using System;
using WeldaLio.Bo.Core;

internal sealed partial class OfflineRenewalDecoder
{
    /// <summary>
    /// Reads the decrypted renewal text: ';'-separated ProjectId, PublicId, DateCreated, licence
    /// TypeId, new licence TypeId, LicenseExpiration, LicenseExpirationDays,
    /// LicenseExpirationDaysFromCreation, LicenseExpirationDate, ProductVersionExpiration,
    /// ProductVersionExpirationDays, SupportExpirationDays, SupportExpirationDate,
    /// SupportExpiresByProductVersionExpirationDate.
    /// </summary>
    private static bool TryDecodeRenewal(string decryptedText, out DecodedRenewal renewal)
    {
        renewal = null;
        string[] fields = decryptedText.Split(';');
        if (fields.Length != 14) return false;

        try
        {
            renewal = new DecodedRenewal
            {
                ProjectId = new Guid(fields[0]),
                PublicId = new Guid(fields[1]),
                DateCreated = GetDate(fields[2]),
                LicenseType = new LicenseType { TypeId = (int)(GetNumberNullable(fields[3]) ?? 0) },
                NewLicenseType = new LicenseType { TypeId = (int)(GetNumberNullable(fields[4]) ?? 0) },
                LicenseExpiration = (LicenseExpirationType)(GetNumberNullable(fields[5]) ?? 0),
                LicenseExpirationDays = (int)(GetNumberNullable(fields[6]) ?? 0),
                LicenseExpirationDaysFromCreation = (int)(GetNumberNullable(fields[7]) ?? 0),
                LicenseExpirationDate = GetDateNullable(fields[8]),
                ProductVersionExpiration = (SupportExpirationType)(GetNumberNullable(fields[9]) ?? 0),
                ProductVersionExpirationDays = (int)(GetNumberNullable(fields[10]) ?? 0),
                SupportExpirationDays = (int)(GetNumberNullable(fields[11]) ?? 0),
                SupportExpirationDate = GetDateNullable(fields[12]),
                SupportExpiresByProductVersionExpirationDate = GetDateNullable(fields[13])
            };
            return true;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            renewal = null;
            return false;
        }
    }
}
