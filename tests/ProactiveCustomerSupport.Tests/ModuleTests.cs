using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ProactiveCustomerSupport.Module;
using ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA;
using Xunit;

namespace ProactiveCustomerSupport.Tests {
    public class ModuleTests : IDisposable {
        readonly string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        public void Dispose() {
            File.Delete(dataFile);
        }

        // The application as the start joins it.
        WinApplication Start() {
            var application = new WinApplication();
            application.Modules.Add(new ProactiveCustomerSupportModule());
            application.ConnectionString = "XpoProvider=InMemoryDataStore;data source=" + dataFile;
            application.Setup();
            return application;
        }

        static T Create<T>(IObjectSpace objectSpace, Action<T> fill) {
            var created = (T)objectSpace.CreateObject(typeof(T));
            fill(created);
            return created;
        }

        static T[] All<T>(IObjectSpace objectSpace) => objectSpace.GetObjects(typeof(T)).Cast<T>().ToArray();

        [Fact]
        public void MainWindowShowsTheFilesGroup() {
            using (Form window = Start().CreateMainWindow()) {
                var navigation = (TreeView)window.Controls.Find("navigation", true).Single();
                TreeNode files = navigation.Nodes.Cast<TreeNode>().Single(n => n.Text == "Files");
                Assert.Equal(new[] { "Customers", "DepartmentsList", "LocationsList", "PriorityList", "Requests", "StaffList", "StatusList", "TypeList" },
                    files.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
            }
        }

        [Fact]
        public void LookupRowsAndCustomersAreCreatedEditedSavedAndDeleted() {
            WinApplication application = Start();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            Create<PriorityList>(objectSpace, p => p.Priority = "High");
            Create<Customers>(objectSpace, c => { c.Customer = "Acme"; c.City = "Oslo"; });
            objectSpace.CommitChanges();

            objectSpace = application.CreateObjectSpace();
            All<Customers>(objectSpace).Single().City = "Bergen";
            objectSpace.Delete(All<PriorityList>(objectSpace).Single());
            objectSpace.CommitChanges();

            objectSpace = application.CreateObjectSpace();
            Assert.Equal("Bergen", All<Customers>(objectSpace).Single().City);
            Assert.Empty(All<PriorityList>(objectSpace));
        }

        [Fact]
        public void NewRequestGetsItsDefaultsKeyCustomerDataAndCollections() {
            IObjectSpace objectSpace = Start().CreateObjectSpace();
            var location = Create<LocationsList>(objectSpace, l => l.Location = "North");
            var department = Create<DepartmentsList>(objectSpace, d => d.Department = "Sales");
            var customer = Create<Customers>(objectSpace, c => { c.Customer = "Acme"; c.Location = location; c.Department = department; });
            var ann = Create<StaffList>(objectSpace, s => s.StaffMember = "Ann");
            var bob = Create<StaffList>(objectSpace, s => s.StaffMember = "Bob");
            var priority = Create<PriorityList>(objectSpace, p => p.Priority = "High");
            var status = Create<StatusList>(objectSpace, s => s.Status = "New");
            var type = Create<TypeList>(objectSpace, t => t.Type = "Call");
            var request = Create<Requests>(objectSpace, r => {
                r.Customer = customer; r.AssignedTo = ann; r.CompletedBy = bob;
                r.RequestPriority = priority; r.RequestStatus = status; r.RequestType = type;
            });
            objectSpace.CommitChanges();

            Assert.Equal(DateTime.Today, request.RequestDate);
            Assert.Equal("Yes", request.Open);
            Assert.Equal(1, request.RID);
            Assert.Same(location, request.Location);
            Assert.Same(department, request.Department);
            foreach (XPCollection<Requests> collection in new[] { customer.RequestsCollection, location.RequestsCollection, department.RequestsCollection,
                priority.RequestsCollection, status.RequestsCollection, type.RequestsCollection, ann.RequestsCollection1, bob.RequestsCollection })
                Assert.Same(request, collection.Single());
            Assert.Empty(ann.RequestsCollection);
            Assert.Empty(bob.RequestsCollection1);
        }

        [Fact]
        public void SavedObjectsAndReferencesAreThereAfterARestart() {
            IObjectSpace objectSpace = Start().CreateObjectSpace();
            var customer = Create<Customers>(objectSpace, c => c.Customer = "Acme");
            Create<Requests>(objectSpace, r => { r.Customer = customer; r.Details = "Printer"; });
            objectSpace.CommitChanges();

            Requests request = All<Requests>(Start().CreateObjectSpace()).Single();
            Assert.Equal("Printer", request.Details);
            Assert.Equal("Acme", request.Customer.Customer);
            Assert.Same(request, request.Customer.RequestsCollection.Single());
        }

        [Fact]
        public void ALoadedRequestKeepsItsOwnLocationWhileACustomerSetIsCopied() {
            WinApplication application = Start();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var north = Create<LocationsList>(objectSpace, l => l.Location = "North");
            var south = Create<LocationsList>(objectSpace, l => l.Location = "South");
            var customer = Create<Customers>(objectSpace, c => { c.Customer = "Acme"; c.Location = north; });
            Create<Requests>(objectSpace, r => r.Customer = customer);
            objectSpace.CommitChanges();
            customer.Location = south;
            objectSpace.CommitChanges();

            Requests request = All<Requests>(application.CreateObjectSpace()).Single();
            Assert.Equal("North", request.Location.Location);
            request.Customer = request.Customer;
            Assert.Equal("South", request.Location.Location);
        }

        [Fact]
        public void KeysHold() {
            WinApplication application = Start();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            Create<Requests>(objectSpace, r => { });
            Create<StaffList>(objectSpace, s => s.StaffMember = "Ann");
            objectSpace.CommitChanges();
            var duplicate = Create<StaffList>(objectSpace, s => s.StaffMember = "Ann");
            Assert.Contains("already exists", Assert.Throws<InvalidOperationException>(() => objectSpace.CommitChanges()).Message);
            objectSpace.Delete(duplicate);
            Create<StaffList>(objectSpace, s => { });
            Assert.Contains("is empty", Assert.Throws<InvalidOperationException>(() => objectSpace.CommitChanges()).Message);

            objectSpace = Start().CreateObjectSpace();
            Create<Requests>(objectSpace, r => { });
            objectSpace.CommitChanges();
            Assert.Equal(new[] { 1, 2 }, All<Requests>(objectSpace).Select(r => r.RID).OrderBy(k => k));
        }

        [Fact]
        public void ASecondCustomerWithAnExistingWebLoginIsRefused() {
            WinApplication application = Start();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            Create<Customers>(objectSpace, c => { c.Customer = "Acme"; c.WebLogin = "acme"; });
            objectSpace.CommitChanges();
            Create<Customers>(objectSpace, c => { c.Customer = "Other"; c.WebLogin = "acme"; });

            Assert.Contains("WebLogin", Assert.Throws<InvalidOperationException>(() => objectSpace.CommitChanges()).Message);
            Assert.Equal("Acme", All<Customers>(application.CreateObjectSpace()).Single().Customer);
        }

        [Fact]
        public void ConnectionHelperGivesWorkingDataLayers() {
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
            Assert.Null(XpoDefault.Session);
            var layers = new[] { XpoDefault.DataLayer, ConnectionHelper.GetDataLayer(AutoCreateOption.DatabaseAndSchema),
                new SimpleDataLayer(ConnectionHelper.GetConnectionProvider(AutoCreateOption.DatabaseAndSchema)),
                new SimpleDataLayer(ConnectionHelper.GetConnectionProvider(AutoCreateOption.DatabaseAndSchema, out IDisposable[] toDispose)) };
            foreach (IDataLayer layer in layers) {
                var session = new UnitOfWork(layer);
                new StaffList(session) { StaffMember = "Ann" };
                Assert.Equal("Ann", session.GetObjects(typeof(StaffList)).Cast<StaffList>().Single().StaffMember);
            }
        }

        [Fact]
        public void TheModuleRequiresSystemAndPivotGridModulesAndHasItsUpdater() {
            WinApplication application = Start();
            Assert.Equal(new[] { typeof(DevExpress.ExpressApp.SystemModule.SystemModule), typeof(DevExpress.ExpressApp.PivotGrid.PivotGridModule), typeof(ProactiveCustomerSupportModule) },
                application.Modules.Select(m => m.GetType()));
            IObjectSpace objectSpace = application.CreateObjectSpace();
            Assert.IsType<Module.DatabaseUpdate.Updater>(application.Modules.Last().GetModuleUpdaters(objectSpace, new Version(1, 0)).Single());
        }
    }
}
