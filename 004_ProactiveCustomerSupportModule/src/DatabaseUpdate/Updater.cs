/*
 * Runs this module's database update steps around XAF's schema update. Both hooks only call the
 * base implementation, so nothing is seeded or migrated here.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA;

namespace ProactiveCustomerSupport.Module.DatabaseUpdate {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        /// <summary>
        /// Runs after XAF has brought the tables in line with the persistent classes.
        /// </summary>
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
        public override void UpdateDatabaseBeforeUpdateSchema() {
            base.UpdateDatabaseBeforeUpdateSchema();
        }
    }
}
