using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win;
using ProactiveCustomerSupport.Module;
using WeldaLio;

namespace ProactiveCustomerSupport.Win {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // The licence check: the trial begins on the first start; the main window opens only
            // while the software is in its trial or registered.
            AlmelixClient.Load();
            if (!AlmelixClient.IsSoftwareActivated() && !AlmelixClient.IsSoftwareRegistered()) {
                AlmelixClient.ActivateSoftware();
            }
            bool inTrial = AlmelixClient.IsSoftwareActivated() && !AlmelixClient.IsTrialElapsed();
            if (!inTrial && !AlmelixClient.IsSoftwareRegistered()) {
                return;
            }
            var application = new WinApplication();
            application.Modules.Add(new ProactiveCustomerSupportModule());
            application.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            application.Setup();
            application.Start();
        }
    }
}
