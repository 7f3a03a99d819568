using WeldaLio.Constants;

namespace WeldaLio.Windows {
    /// <summary>
    /// Starts the trial: ActivateSoftware, locally for the Offline scheme, else through the server.
    /// </summary>
    internal sealed class ActivationWindow : CodeWindow {
        public ActivationWindow(LicenseManager manager, MessageReporter reporter)
            : base("Activation", "Start the trial of " + manager.GetProductName() + "?", manager, reporter) {
            AddButtons();
        }

        protected override bool Submit() {
            ClientActivationResponseCode code = Manager.ActivateSoftwareOnline();
            Reporter.DisplayMessage(code == ClientActivationResponseCode.Ok ? Resources.LicenseActivator_Activated : code.ToString());
            return code == ClientActivationResponseCode.Ok;
        }
    }
}
