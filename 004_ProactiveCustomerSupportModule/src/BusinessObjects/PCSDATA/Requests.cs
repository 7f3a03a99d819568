/*
 * Maps support requests to an XPO persistent class with a generated integer key. Each request
 * links to a customer, department, location, priority, status and type, and to two staff members.
 * A new request starts dated today and marked open. Choosing a customer fills in the request's
 * location and department from that customer, while dates and text fields are stored as entered.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("phone")]
    [NavigationItem("Files")]
    [DefaultProperty("RID")]
    public class Requests : XPLiteObject
    {
        StaffList fAssignedTo;
        DateTime fCompleteDate;
        StaffList fCompletedBy;
        Customers fCustomer;
        DepartmentsList fDepartment;
        string fDetails;
        DateTime fDueDate;
        LocationsList fLocation;
        string fNotes;
        string fOpen;
        DateTime fRequestDate;
        PriorityList fRequestPriority;
        StatusList fRequestStatus;
        TypeList fRequestType;
        string fResponse;
        int fRID;
        /// <summary>
        /// Pairs with StaffList.RequestsCollection1 through the "...StaffList1" association name,
        /// not with RequestsCollection. Size(30) matches the StaffMember key.
        /// </summary>
        [Association("RequestsReferencesStaffList1")]
        [Size(30)]
        public StaffList AssignedTo
        {
            get { return fAssignedTo; }
            set { SetPropertyValue<StaffList>("AssignedTo", ref fAssignedTo, value); }
        }
        /// <summary>
        /// DateTime is not nullable, so an unset completion date reads as DateTime.MinValue in
        /// memory rather than null.
        /// </summary>
        public DateTime CompleteDate
        {
            get { return fCompleteDate; }
            set { SetPropertyValue<DateTime>("CompleteDate", ref fCompleteDate, value); }
        }
        /// <summary>
        /// Pairs with StaffList.RequestsCollection. Keep it separate from AssignedTo, which uses
        /// the "...StaffList1" association.
        /// </summary>
        [Size(30)]
        [Association("RequestsReferencesStaffList")]
        public StaffList CompletedBy
        {
            get { return fCompletedBy; }
            set { SetPropertyValue<StaffList>("CompletedBy", ref fCompletedBy, value); }
        }
        /// <summary>
        /// The foreign key is sized 45 to match the Customers key.
        /// </summary>
        [Size(45)]
        [Association("RequestsReferencesCustomers")]
        public Customers Customer
        {
            get { return fCustomer; }
            set { SetPropertyValue<Customers>("Customer", ref fCustomer, value);
                // The copy runs after SetPropertyValue, so Customer already holds the new value.
                // IsLoading is true while XPO fills the object from the database, so loads keep
                // the stored location and department. Only an explicit non-null assignment
                // overwrites them. For example, choosing a customer whose Location is the "North"
                // row sets Location to that row even if another row was picked earlier. Assigning
                // null leaves both fields unchanged.
                if (!IsLoading && value != null) Location = value.Location;
                if (!IsLoading && value != null) Department = value.Department;
            }
        }
        /// <summary>
        /// May differ from the customer's department when it is changed after the customer is
        /// chosen, because nothing copies it back.
        /// </summary>
        [Size(30)]
        [Association("RequestsReferencesDepartmentsList")]
        public DepartmentsList Department
        {
            get { return fDepartment; }
            set { SetPropertyValue<DepartmentsList>("Department", ref fDepartment, value); }
        }
        [Size(-1)]
        public string Details
        {
            get { return fDetails; }
            set { SetPropertyValue<string>("Details", ref fDetails, value); }
        }
        public DateTime DueDate
        {
            get { return fDueDate; }
            set { SetPropertyValue<DateTime>("DueDate", ref fDueDate, value); }
        }
        [Size(30)]
        [Association("RequestsReferencesLocationsList")]
        public LocationsList Location
        {
            get { return fLocation; }
            set { SetPropertyValue<LocationsList>("Location", ref fLocation, value); }
        }
        [Size(-1)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        /// <summary>
        /// A text flag of up to five characters rather than a bool; AfterConstruction sets it to
        /// "Yes".
        /// </summary>
        [Size(5)]
        public string Open
        {
            get { return fOpen; }
            set { SetPropertyValue<string>("Open", ref fOpen, value); }
        }
        public DateTime RequestDate
        {
            get { return fRequestDate; }
            set { SetPropertyValue<DateTime>("RequestDate", ref fRequestDate, value); }
        }
        [Association("RequestsReferencesPriorityList")]
        [Size(10)]
        public PriorityList RequestPriority
        {
            get { return fRequestPriority; }
            set { SetPropertyValue<PriorityList>("RequestPriority", ref fRequestPriority, value); }
        }
        [Association("RequestsReferencesStatusList")]
        [Size(30)]
        public StatusList RequestStatus
        {
            get { return fRequestStatus; }
            set { SetPropertyValue<StatusList>("RequestStatus", ref fRequestStatus, value); }
        }
        [Size(30)]
        [Association("RequestsReferencesTypeList")]
        public TypeList RequestType
        {
            get { return fRequestType; }
            set { SetPropertyValue<TypeList>("RequestType", ref fRequestType, value); }
        }
        [Size(-1)]
        public string Response
        {
            get { return fResponse; }
            set { SetPropertyValue<string>("Response", ref fResponse, value); }
        }
        /// <summary>
        /// With Key(true), XPO generates the integer key when a new request is saved. Until then
        /// the in-memory RID is 0.
        /// </summary>
        [Key(true)]
        public int RID
        {
            get { return fRID; }
            set { SetPropertyValue<int>("RID", ref fRID, value); }
        }
        public Requests(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for loaded ones, so
        /// these defaults apply only to new requests.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
            base.AfterConstruction();
            // DateTime.Today is the local date at 00:00, so all requests created on the same day
            // share one RequestDate value.
            RequestDate = DateTime.Today;
            Open = "Yes";    
        }

    }
}
