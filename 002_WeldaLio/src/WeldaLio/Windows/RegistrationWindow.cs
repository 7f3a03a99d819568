using System.Windows.Forms;
using WeldaLio.Constants;

namespace WeldaLio.Windows {
    /// <summary>
    /// Registers the software with a licence code; LicenseClient reports the codes it refuses.
    /// </summary>
    internal sealed class RegistrationWindow : CodeWindow {
        internal readonly TextBox LicenseCode;

        public RegistrationWindow(LicenseManager manager, MessageReporter reporter)
            : base("Registration", "Enter the licence code of " + manager.GetProductName() + ".", manager, reporter) {
            LicenseCode = AddField("Licence code", manager.GetLastUsedLicenseCode());
            AddButtons();
        }

        protected override bool Submit() {
            ClientRegistrationResponseCode code = Manager.RegisterSoftwareOnline(LicenseCode.Text);
            if (code == ClientRegistrationResponseCode.Ok) {
                Reporter.DisplayMessage(Resources.LicenseActivator_Registered);
            } else if (code == ClientRegistrationResponseCode.ComputersLimit) {
                Reporter.DisplayMessage(code.ToString());
            }
            return code == ClientRegistrationResponseCode.Ok;
        }
    }
}
