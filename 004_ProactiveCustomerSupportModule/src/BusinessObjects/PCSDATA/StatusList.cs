/*
 * A lookup table of request statuses keyed by the status text. RequestsCollection lists every
 * request whose RequestStatus points to the row.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("BO_Task")]
    [NavigationItem("Files")]
    [DefaultProperty("Status")]
    public class StatusList : XPLiteObject
    {
        string fStatus;
        /// <summary>
        /// A 30-character primary key. Requests.RequestStatus is sized 30 so its foreign key column
        /// can hold these values, and changing a status text changes its key.
        /// </summary>
        [Size(30)]
        [Key]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue<string>("Status", ref fStatus, value); }
        }
        [Association("RequestsReferencesStatusList", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
        public StatusList(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
