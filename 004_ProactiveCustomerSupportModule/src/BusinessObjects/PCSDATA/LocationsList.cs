/*
 * A lookup table of locations keyed by the location name. Customers.Location and Requests.Location
 * point here, and the two collections list the rows that reference each location, paired through
 * association names.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("map")]
    [NavigationItem("Files")]
    [DefaultProperty("Location")]
    public class LocationsList : XPLiteObject
    {
        string fLocation;
        public LocationsList(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// A 30-character key column. The Location columns in Customers and Requests use Size(30)
        /// so their foreign keys can hold these values.
        /// </summary>
        [Key]
        [Size(30)]
        public string Location
        {
            get { return fLocation; }
            set { SetPropertyValue<string>("Location", ref fLocation, value); }
        }
        [Association("CustomersReferencesLocationsList", typeof(Customers))]
        public XPCollection<Customers> CustomersCollection
        {
            get { return GetCollection<Customers>("CustomersCollection"); }
        }
        /// <summary>
        /// Also includes requests whose location was copied from their customer by the
        /// Requests.Customer setter.
        /// </summary>
        [Association("RequestsReferencesLocationsList", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
    }
}
