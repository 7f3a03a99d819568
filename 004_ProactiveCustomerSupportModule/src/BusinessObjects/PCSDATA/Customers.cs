/*
 * Maps the customer table to an XPO persistent class keyed by the customer name string. Each
 * customer links to one department, one location and its requests. Because Department and Location
 * are set through SetPropertyValue, XPO keeps the inverse collections on DepartmentsList and
 * LocationsList in step, paired by association name.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("users")]
    [NavigationItem("Files")]
    [DefaultProperty("Customer")]
    public class Customers : XPLiteObject
    {
        string fAlternatePhone;
        string fCity;
        string fCustomer;
        DepartmentsList fDepartment;
        string fEmailAddress;
        string fFaxNumber;
        LocationsList fLocation;
        string fMailingAddress;
        string fNotes;
        string fPassword;
        string fPostalCode;
        string fPrimaryPhone;
        float fSecurityLevel;
        string fState;
        string fWebLogin;
        /// <summary>
        /// XPO uses this session-bound constructor both when it creates a customer and when it
        /// loads one.
        /// </summary>
        public Customers(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Size(30)]
        public string AlternatePhone
        {
            get { return fAlternatePhone; }
            set { SetPropertyValue<string>("AlternatePhone", ref fAlternatePhone, value); }
        }
        [Size(30)]
        public string City
        {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        /// <summary>
        /// Primary key of up to 45 characters. Requests.Customer uses Size(45) for its foreign key
        /// column, so a change to one size must be made to both.
        /// </summary>
        [Key]
        [Size(45)]
        public string Customer
        {
            get { return fCustomer; }
            set { SetPropertyValue<string>("Customer", ref fCustomer, value); }
        }
        /// <summary>
        /// Size(30) fits the foreign key column to the 30-character DepartmentsList key. The
        /// association name pairs this property with DepartmentsList.CustomersCollection.
        /// </summary>
        [Association("CustomersReferencesDepartmentsList")]
        [Size(30)]
        public DepartmentsList Department
        {
            get { return fDepartment; }
            set { SetPropertyValue<DepartmentsList>("Department", ref fDepartment, value); }
        }
        [Size(55)]
        public string EmailAddress
        {
            get { return fEmailAddress; }
            set { SetPropertyValue<string>("EmailAddress", ref fEmailAddress, value); }
        }
        [Size(30)]
        public string FaxNumber
        {
            get { return fFaxNumber; }
            set { SetPropertyValue<string>("FaxNumber", ref fFaxNumber, value); }
        }
        /// <summary>
        /// Paired with LocationsList.CustomersCollection. Requests.Customer copies this value into
        /// a request's Location whenever that customer is assigned.
        /// </summary>
        [Association("CustomersReferencesLocationsList")]
        [Size(30)]
        public LocationsList Location
        {
            get { return fLocation; }
            set { SetPropertyValue<LocationsList>("Location", ref fLocation, value); }
        }
        [Size(40)]
        public string MailingAddress
        {
            get { return fMailingAddress; }
            set { SetPropertyValue<string>("MailingAddress", ref fMailingAddress, value); }
        }
        /// <summary>
        /// Size(-1) asks for an unlimited-length column instead of the default string size.
        /// </summary>
        [Size(-1)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        [Size(30)]
        public string Password
        {
            get { return fPassword; }
            set { SetPropertyValue<string>("Password", ref fPassword, value); }
        }
        /// <summary>
        /// A non-unique index named PostalCode supports lookups, and values must fit the
        /// 10-character column.
        /// </summary>
        [Size(10)]
        [Indexed(Name = "PostalCode")]
        public string PostalCode
        {
            get { return fPostalCode; }
            set { SetPropertyValue<string>("PostalCode", ref fPostalCode, value); }
        }
        [Size(30)]
        public string PrimaryPhone
        {
            get { return fPrimaryPhone; }
            set { SetPropertyValue<string>("PrimaryPhone", ref fPrimaryPhone, value); }
        }
        public float SecurityLevel
        {
            get { return fSecurityLevel; }
            set { SetPropertyValue<float>("SecurityLevel", ref fSecurityLevel, value); }
        }
        [Size(10)]
        public string State
        {
            get { return fState; }
            set { SetPropertyValue<string>("State", ref fState, value); }
        }
        /// <summary>
        /// The unique index stops two customers that share the same WebLogin from both being saved,
        /// because the database rejects the second one.
        /// </summary>
        [Size(30)]
        [Indexed(Name = "WebLogin", Unique = true)]
        public string WebLogin
        {
            get { return fWebLogin; }
            set { SetPropertyValue<string>("WebLogin", ref fWebLogin, value); }
        }
        /// <summary>
        /// The read-only side of Requests.Customer, filled by XPO with the requests whose Customer
        /// points at this row.
        /// </summary>
        [Association("RequestsReferencesCustomers", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
    }
}
