namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// Hashed hardware codes of one machine, with the display forms shown to the user
    /// </summary>
    public class PlatformBindings
    {
        public PlatformType PlatformType { get; set; }
        public BindingCode[] BindingCodes { get; set; }
        public DisplayCode[] DisplayCodes { get; set; }
    }

    public class BindingCode
    {
        public string Key { get; set; }
        public string Sha2Code { get; set; }
    }

    public class DisplayCode
    {
        public string Key { get; set; }
        public string Code { get; set; }
    }

    /// <summary>
    /// Names of the bindings a platform is checked against
    /// </summary>
    public class PlatformBindingKeys
    {
        public PlatformType PlatformType { get; set; }
        public string[] BindingNames { get; set; }
    }

    public static class PlatformBindingKeysNames
    {
        public const string Bios = "Bios";
        public const string CpuId = "CpuId";
        public const string DriveIdC = "DriveIdC";
        public const string Motherboard = "Motherboard";
        public const string MacAddress = "MacAddress";
        public const string UserId = "UserId";
        public const string U3Bios = "U3Bios";
        public const string U3DriveLetter = "U3DriveLetter";
        public const string U3DriveModel = "U3DriveModel";
        public const string U3DriveSerialNumber = "U3DriveSerialNumber";
    }
}
