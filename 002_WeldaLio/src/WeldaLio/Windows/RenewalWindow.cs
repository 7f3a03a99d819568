using System.Windows.Forms;
using WeldaLio.Constants;

namespace WeldaLio.Windows {
    /// <summary>
    /// Renews the licence with a renewal code and the licence code it is for; LicenseClient reports
    /// the codes it refuses.
    /// </summary>
    internal sealed class RenewalWindow : CodeWindow {
        internal readonly TextBox RenewalCode;
        internal readonly TextBox LicenseCode;

        public RenewalWindow(LicenseManager manager, MessageReporter reporter)
            : base("Renewal", "Enter the renewal code and the licence code it renews.", manager, reporter) {
            RenewalCode = AddField("Renewal code", string.Empty);
            LicenseCode = AddField("Licence code", manager.GetLastUsedLicenseCode());
            AddButtons();
        }

        protected override bool Submit() {
            ClientRenewalResponseCode code = Manager.RenewLicenseCodeOnline(RenewalCode.Text, LicenseCode.Text);
            if (code == ClientRenewalResponseCode.Ok) {
                Reporter.DisplayMessage(Resources.LicenseActivator_Renewed);
            }
            return code == ClientRenewalResponseCode.Ok;
        }
    }
}
