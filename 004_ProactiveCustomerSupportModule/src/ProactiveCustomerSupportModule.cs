/*
 * Declares the XAF module that carries the PCSDATA business classes. It loads the system and pivot
 * grid modules it depends on and gives XAF the single database updater.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using ProactiveCustomerSupport.Module;
using ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA;


namespace ProactiveCustomerSupport.Module {
    public sealed class ProactiveCustomerSupportModule : ModuleBase {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the component container only when called from Dispose and only when a container
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// XAF also loads every module type added to RequiredModuleTypes, so removing
        /// PivotGridModule takes pivot grid support away from these classes.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.PivotGrid.PivotGridModule));
        }
        public ProactiveCustomerSupportModule() {
            InitializeComponent();
        }
        /// <summary>
        /// XAF calls this while it checks the database version. It returns one Updater bound to the
        /// given object space and the version read from the database.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            ModuleUpdater updater = new ProactiveCustomerSupport.Module.DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
        }
    }
}
