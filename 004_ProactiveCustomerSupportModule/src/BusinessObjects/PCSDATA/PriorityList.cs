/*
 * A lookup table of request priorities keyed by the priority text. Only Requests refers to it,
 * through RequestPriority, and RequestsCollection lists those requests here.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("BO_StateMachine")]
    [NavigationItem("Files")]
    [DefaultProperty("Priority")]
    public class PriorityList : XPLiteObject
    {
        string fPriority;
        public PriorityList(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Only 10 characters long, unlike the 30-character keys of the other lookups.
        /// Requests.RequestPriority is sized 10 to match.
        /// </summary>
        [Key]
        [Size(10)]
        public string Priority
        {
            get { return fPriority; }
            set { SetPropertyValue<string>("Priority", ref fPriority, value); }
        }
        /// <summary>
        /// Matched to Requests.RequestPriority by association name.
        /// </summary>
        [Association("RequestsReferencesPriorityList", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
    }
}
