/*
 * A lookup table of request types keyed by the type text. RequestsCollection lists the requests
 * whose RequestType references the row, paired by association name.
 */
namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;

    [DefaultClassOptions]
    [ImageName("Action_StateMachine")]
    [NavigationItem("Files")]
    [DefaultProperty("Type")]
    public class TypeList : XPLiteObject
    {
        string fType;
        /// <summary>
        /// A 30-character primary key, matched by the Size(30) on Requests.RequestType. A new type
        /// can be saved only under a name that no existing type uses.
        /// </summary>
        [Size(30)]
        [Key]
        public string Type
        {
            get { return fType; }
            set { SetPropertyValue<string>("Type", ref fType, value); }
        }
        [Association("RequestsReferencesTypeList", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection
        {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
        public TypeList(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
