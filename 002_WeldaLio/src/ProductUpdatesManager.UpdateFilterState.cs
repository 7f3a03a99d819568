internal sealed partial class ProductUpdatesManager
{
    private sealed partial class UpdateFilterState
    {
        /// <summary>
        /// An update is dropped while it is not yet released at the check time.
        /// </summary>
        public bool IsNotApplicable(WeldaLio.Bo.Core.ProductUpdateInfo update)
        {
            return update == null || update.ReleaseDateUtc > this.CheckTimeUtc;
        }
    }
}
