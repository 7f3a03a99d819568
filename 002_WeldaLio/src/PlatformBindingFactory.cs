/*
 * Maps a platform type to the names of the hardware bindings that apply to it. The desktop and
 * user variants share the BIOS, CPU, drive C and motherboard keys and differ only in the last one:
 * MAC address for desktop, user id for user. The U3 platform uses its own four keys. Any other
 * platform value throws.
 */
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using System;

/// <summary>
/// Статический класс, который преоставляет данные о доступных именах приведенных аппаратных параметров
/// </summary>
internal static class PlatformBindingFactory
{
    /// <summary>
    /// Получить все доступные имена привязок к определенной платформе
    /// </summary>
    /// <param name="platformType">определенная платформа</param>
    /// <returns>Получить все доступные имена привязок к определенной платформе</returns>
    public static PlatformBindingKeys GetPlatformBindingKeys(PlatformType platformType)
    {
        var result = new PlatformBindingKeys();
        result.PlatformType = platformType;
        // Each case builds a new array on every call, so a caller that changes the names cannot
        // affect later calls.
        switch (platformType)
        {

            case PlatformType.WindowsDesktop:
                result.BindingNames = new[]
                {
            PlatformBindingKeysNames.Bios,
            PlatformBindingKeysNames.CpuId,
            PlatformBindingKeysNames.DriveIdC,
            PlatformBindingKeysNames.Motherboard,
            PlatformBindingKeysNames.MacAddress
        };
                break;
            case PlatformType.WindowsUser:
                result.BindingNames = new[]
                {
            PlatformBindingKeysNames.Bios,
            PlatformBindingKeysNames.CpuId,
            PlatformBindingKeysNames.DriveIdC,
            PlatformBindingKeysNames.Motherboard,
            PlatformBindingKeysNames.UserId
        };
                break;
            case PlatformType.WindowsU3:
                result.BindingNames = new[]
                {
            PlatformBindingKeysNames.U3Bios,
            PlatformBindingKeysNames.U3DriveLetter,
            PlatformBindingKeysNames.U3DriveModel,
            PlatformBindingKeysNames.U3DriveSerialNumber
        };
                break;
            default:
                // An unknown platform is an error rather than an empty list, so a new PlatformType
                // value needs its own case here before it can be used.
                throw new ApplicationException("Platform not found");
        }

        return result;
    }
}
