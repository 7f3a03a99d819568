/*
 * A lookup table of staff members keyed by name. A request can reference a staff member twice, as
 * assignee and as completer, so each role has its own collection here, paired with a Requests
 * property by association name.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("ts")]
    [NavigationItem("Files")]
    [DefaultProperty("StaffMember")]
    public class StaffList : XPLiteObject
    {
        string fStaffMember;
        public StaffList(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// A 30-character primary key, matched by the Size(30) on Requests.AssignedTo and
        /// Requests.CompletedBy.
        /// </summary>
        [Size(30)]
        [Key]
        public string StaffMember
        {
            get { return fStaffMember; }
            set { SetPropertyValue<string>("StaffMember", ref fStaffMember, value); }
        }
        /// <summary>
        /// Lists the requests this staff member completed, paired with Requests.CompletedBy.
        /// </summary>
        [Association("RequestsReferencesStaffList", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
        /// <summary>
        /// Lists the requests assigned to this staff member, paired with Requests.AssignedTo.
        /// </summary>
        [Association("RequestsReferencesStaffList1", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection1
        {
            get { return GetCollection<Requests>("RequestsCollection1"); }
        }
    }
}
