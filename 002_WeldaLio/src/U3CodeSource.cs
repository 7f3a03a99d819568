using System;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Codes of the removable drive the program runs from (its name, size, label and format as the
/// machine reports them) and of the machine it is plugged into, hashed as the member names say.
/// </summary>
internal sealed class U3CodeSource
{
    public string FaceIdSha512 { get; private set; }
    public string FaceIdSha512Reverse { get; private set; }
    public string UsbSerialNumberSha256 { get; private set; }
    public string UsbDataSha512 { get; private set; }
    public string UsbDataFormated { get; private set; }

    public void AssigncodesU3()
    {
        var drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
        string serialNumber = drive.Name + "|" + (drive.IsReady ? drive.TotalSize : 0);
        string usbData = serialNumber + "|" + (drive.IsReady ? drive.VolumeLabel + "|" + drive.DriveFormat : string.Empty);
        string faceId = DesktopCodeSource.ReadFaceId();

        using (SHA256 sha256 = SHA256.Create())
        using (SHA512 sha512 = SHA512.Create())
        {
            FaceIdSha512 = DesktopCodeSource.Hash(sha512, faceId);
            FaceIdSha512Reverse = DesktopCodeSource.Hash(sha512, DesktopCodeSource.Reverse(faceId));
            UsbSerialNumberSha256 = DesktopCodeSource.Hash(sha256, serialNumber);
            UsbDataSha512 = DesktopCodeSource.Hash(sha512, usbData);
            UsbDataFormated = DesktopCodeSource.Format(sha512, usbData);
        }
    }
}
