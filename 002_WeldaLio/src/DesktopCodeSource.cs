using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using Microsoft.Win32;

/// <summary>
/// Hardware codes of this machine, read from what it offers: the registry where Windows keeps
/// them, else the DMI, CPU and machine-id files of Linux, else the machine's name. Each value is
/// hashed as the member's name says (Base64), and the Reverse codes hash the reversed value.
/// </summary>
internal sealed class DesktopCodeSource : IDisposable
{
    private readonly SHA256 _sha256 = SHA256.Create();
    private readonly SHA384 _sha384 = SHA384.Create();
    private readonly SHA512 _sha512 = SHA512.Create();

    public string BaseBoardIdSha256 { get; private set; }
    public string BaseBoardIdSha256Reverse { get; private set; }
    public string FaceIdSha512 { get; private set; }
    public string FaceIdSha512Reverse { get; private set; }
    public string OsInstallDateSha256 { get; private set; }
    public string MachineIdSha384 { get; private set; }
    public string SidComputerSha512 { get; private set; }
    public string BaseBoardIdFormated { get; private set; }
    public string OsInstallDateFormated { get; private set; }
    public string SidComputerFormated { get; private set; }

    public void AssigncodesWindowsDesktop()
    {
        string baseBoardId = ReadBaseBoardId();
        string faceId = ReadFaceId();
        string osInstallDate = ReadOsInstallDate().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        string sidComputer = ReadSidComputer();

        BaseBoardIdSha256 = Hash(_sha256, baseBoardId);
        BaseBoardIdSha256Reverse = Hash(_sha256, Reverse(baseBoardId));
        FaceIdSha512 = Hash(_sha512, faceId);
        FaceIdSha512Reverse = Hash(_sha512, Reverse(faceId));
        OsInstallDateSha256 = Hash(_sha256, osInstallDate);
        MachineIdSha384 = Hash(_sha384, ReadMachineId());
        SidComputerSha512 = Hash(_sha512, sidComputer);

        BaseBoardIdFormated = Format(_sha256, baseBoardId);
        OsInstallDateFormated = osInstallDate;
        SidComputerFormated = Format(_sha512, sidComputer);
    }

    public void Dispose()
    {
        _sha256.Dispose();
        _sha384.Dispose();
        _sha512.Dispose();
    }

    internal static string Hash(HashAlgorithm algorithm, string value)
    {
        return Convert.ToBase64String(algorithm.ComputeHash(Encoding.UTF8.GetBytes(value)));
    }

    /// <summary>
    /// The first eight bytes of the value's hash as hex in groups of four, e.g. 1A2B-3C4D-5E6F-7081
    /// </summary>
    internal static string Format(HashAlgorithm algorithm, string value)
    {
        string hex = BitConverter.ToString(algorithm.ComputeHash(Encoding.UTF8.GetBytes(value)), 0, 8).Replace("-", "");
        return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
    }

    internal static string Reverse(string value)
    {
        char[] chars = value.ToCharArray();
        Array.Reverse(chars);
        return new string(chars);
    }

    internal static string ReadBaseBoardId()
    {
        string board = ReadRegistry(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\BIOS", "BaseBoardManufacturer")
                       + ReadRegistry(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\BIOS", "BaseBoardProduct")
                       + ReadFile("/sys/class/dmi/id/board_vendor") + ReadFile("/sys/class/dmi/id/board_name")
                       + ReadFile("/sys/class/dmi/id/board_serial") + ReadFile("/sys/class/dmi/id/product_uuid");
        return board.Length > 0 ? board : Environment.MachineName;
    }

    /// <summary>
    /// The processor's name and count with the base board
    /// </summary>
    internal static string ReadFaceId()
    {
        string cpu = ReadRegistry(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\CentralProcessor\0", "ProcessorNameString");
        if (cpu.Length == 0 && File.Exists("/proc/cpuinfo"))
        {
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                if (line.StartsWith("model name", StringComparison.Ordinal))
                {
                    cpu = line.Substring(line.IndexOf(':') + 1).Trim();
                    break;
                }
            }
        }
        return cpu + "|" + Environment.ProcessorCount + "|" + ReadBaseBoardId();
    }

    private static DateTime ReadOsInstallDate()
    {
        string seconds = ReadRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "InstallDate");
        if (seconds.Length > 0)
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(long.Parse(seconds, CultureInfo.InvariantCulture));
        if (File.Exists("/etc/machine-id"))
            return File.GetLastWriteTimeUtc("/etc/machine-id");
        return Directory.GetCreationTimeUtc(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
    }

    private static string ReadMachineId()
    {
        string id = ReadRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid");
        if (id.Length == 0) id = ReadFile("/etc/machine-id");
        if (id.Length == 0) id = ReadFile("/var/lib/dbus/machine-id");
        return id.Length > 0 ? id : Environment.MachineName;
    }

    /// <summary>
    /// The Windows account's security identifier, which starts with the computer's; elsewhere the
    /// machine and user names
    /// </summary>
    private static string ReadSidComputer()
    {
        try
        {
            SecurityIdentifier sid = WindowsIdentity.GetCurrent().User;
            if (sid != null && sid.AccountDomainSid != null) return sid.AccountDomainSid.Value;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
        }
        return Environment.MachineName + "\\" + Environment.UserName;
    }

    private static string ReadRegistry(string keyName, string valueName)
    {
        try
        {
            object value = Registry.GetValue(keyName, valueName, null);
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return string.Empty;
        }
    }

    private static string ReadFile(string path)
    {
        try
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return string.Empty;
        }
    }
}
