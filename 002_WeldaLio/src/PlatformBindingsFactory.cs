using System.Collections.Generic;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;

/// <summary>
/// Builds the hardware binding set for one platform. Each platform has its own fixed list of hashed
/// binding codes plus a smaller list of formatted display codes.
/// </summary>
internal sealed class PlatformBindingsFactory {

    /// <summary>
    /// Any PlatformType not listed below returns null, so callers must handle a null result.
    /// </summary>
    public PlatformBindings GetPlatformBindings(PlatformType platformType) {

        PlatformBindings returnValue = null;

        switch (platformType) {
            case PlatformType.WindowsDesktop:
                returnValue = GetDesktopValue();
                break;
            case PlatformType.WindowsUser:
                returnValue = GetUserValue();
                break;
            case PlatformType.WindowsU3:
                returnValue = GetU3Value();
                break;
        }

        return returnValue;
    }

    private PlatformBindings GetDesktopValue() {

        PlatformBindings returnValue = new PlatformBindings();
        returnValue.PlatformType = PlatformType.WindowsDesktop;

        List<BindingCode> bindingCodes = new List<BindingCode>();
        List<DisplayCode> displayCodes = new List<DisplayCode>();

        // Every read from numbers happens inside this block, before the source is disposed.
        using (var numbers = new DesktopCodeSource()) {

            numbers.AssigncodesWindowsDesktop();

            // Key strings do not follow the property names (FaceIdSha2 holds the Sha512 value,
            // MachineIdSha2 the Sha384 one), so they must be copied as they are. The list order
            // becomes the array order.
            bindingCodes.Add(new BindingCode { Key = "OriginalBaseBoardId", Sha2Code = numbers.BaseBoardIdSha256 });
            bindingCodes.Add(new BindingCode { Key = "OriginalBaseBoardIdReverse", Sha2Code = numbers.BaseBoardIdSha256Reverse });
            bindingCodes.Add(new BindingCode { Key = "FaceIdSha2", Sha2Code = numbers.FaceIdSha512 });
            bindingCodes.Add(new BindingCode { Key = "FaceIdSha2Reverse", Sha2Code = numbers.FaceIdSha512Reverse });
            bindingCodes.Add(new BindingCode { Key = "OsInstallDate", Sha2Code = numbers.OsInstallDateSha256 });
            bindingCodes.Add(new BindingCode { Key = "MachineIdSha2", Sha2Code = numbers.MachineIdSha384 });

            returnValue.BindingCodes = bindingCodes.ToArray();

            // Display codes reuse binding key names but carry formatted values instead of hashes.
            displayCodes.Add(new DisplayCode { Key = "OriginalBaseBoardId", Code = numbers.BaseBoardIdFormated });
            displayCodes.Add(new DisplayCode { Key = "OsInstallDate", Code = numbers.OsInstallDateFormated });

            returnValue.DisplayCodes = displayCodes.ToArray();
        }

        return returnValue;
    }

    private PlatformBindings GetUserValue() {

        PlatformBindings returnValue = new PlatformBindings();
        returnValue.PlatformType = PlatformType.WindowsUser;

        List<BindingCode> bindingCodes = new List<BindingCode>();
        List<DisplayCode> displayCodes = new List<DisplayCode>();

        using (var numbers = new DesktopCodeSource()) {

            numbers.AssigncodesWindowsDesktop();

            bindingCodes.Add(new BindingCode { Key = "OriginalBaseBoardId", Sha2Code = numbers.BaseBoardIdSha256 });
            bindingCodes.Add(new BindingCode { Key = "OriginalBaseBoardIdReverse", Sha2Code = numbers.BaseBoardIdSha256Reverse });
            bindingCodes.Add(new BindingCode { Key = "FaceIdSha2", Sha2Code = numbers.FaceIdSha512 });
            bindingCodes.Add(new BindingCode { Key = "FaceIdSha2Reverse", Sha2Code = numbers.FaceIdSha512Reverse });
            // Here SidComputer replaces OsInstallDate in the binding list, although OsInstallDate
            // is still kept among the display codes.
            bindingCodes.Add(new BindingCode { Key = "SidComputer", Sha2Code = numbers.SidComputerSha512 });
            bindingCodes.Add(new BindingCode { Key = "MachineIdSha2", Sha2Code = numbers.MachineIdSha384 });

            returnValue.BindingCodes = bindingCodes.ToArray();

            displayCodes.Add(new DisplayCode { Key = "OriginalBaseBoardId", Code = numbers.BaseBoardIdFormated });
            displayCodes.Add(new DisplayCode { Key = "SidComputer", Code = numbers.SidComputerFormated });
            displayCodes.Add(new DisplayCode { Key = "OsInstallDate", Code = numbers.OsInstallDateFormated });

            returnValue.DisplayCodes = displayCodes.ToArray();
        }

        return returnValue;
    }

    private PlatformBindings GetU3Value() {

        PlatformBindings returnValue = new PlatformBindings();
        returnValue.PlatformType = PlatformType.WindowsU3;

        // Init the helper:
        var u3 = new U3CodeSource();
        u3.AssigncodesU3();

        // Init the array values:
        List<BindingCode> bindingCodes = new List<BindingCode>();
        List<DisplayCode> displayCodes = new List<DisplayCode>();

        // load the data as Sha2 - for binding 
        bindingCodes.Add(new BindingCode { Key = "FaceIdSha2", Sha2Code = u3.FaceIdSha512 });
        bindingCodes.Add(new BindingCode { Key = "FaceIdSha2Reverse", Sha2Code = u3.FaceIdSha512Reverse });
        // This set has no baseboard or machine ID entries and rests only on face ID and USB
        // values.
        bindingCodes.Add(new BindingCode { Key = "UsbSerialNumberSha2", Sha2Code = u3.UsbSerialNumberSha256 });
        bindingCodes.Add(new BindingCode { Key = "UsbDataSha2", Sha2Code = u3.UsbDataSha512 });

        // Add this stuff to the final structure:
        returnValue.BindingCodes = bindingCodes.ToArray();

        // Now load the display values:
        displayCodes.Add(new DisplayCode { Key = "UsbDataSha2", Code = u3.UsbDataFormated });

        // And add this to the final structure:
        returnValue.DisplayCodes = displayCodes.ToArray();

        return returnValue;
    }
}
