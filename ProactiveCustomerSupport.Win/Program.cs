using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win;
using ProactiveCustomerSupport.Module;

namespace ProactiveCustomerSupport.Win {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            var application = new WinApplication();
            application.Modules.Add(new ProactiveCustomerSupportModule());
            application.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            application.Setup();
            application.Start();
        }
    }
}
