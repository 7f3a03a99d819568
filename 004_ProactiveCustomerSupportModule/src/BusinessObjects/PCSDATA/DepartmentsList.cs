/*
 * A lookup table of department names, keyed by the name itself. Customers and requests both
 * reference a department, and the two collections expose those references from this side, matched
 * to Customers.Department and Requests.Department by association name.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("BO_Category")]
    [DefaultProperty("Department")]
    [NavigationItem("Files")]
    public class DepartmentsList : XPLiteObject
    {
        string fDepartment;
        /// <summary>
        /// The department name is the primary key, so renaming a department changes its identity.
        /// The referencing columns are sized 30 to match.
        /// </summary>
        [Key]
        [Size(30)]
        public string Department
        {
            get { return fDepartment; }
            set { SetPropertyValue<string>("Department", ref fDepartment, value); }
        }
        [Association("CustomersReferencesDepartmentsList", typeof(Customers))]
        public XPCollection<Customers> CustomersCollection
        {
            get { return GetCollection<Customers>("CustomersCollection"); }
        }
        [Association("RequestsReferencesDepartmentsList", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
        public DepartmentsList(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
