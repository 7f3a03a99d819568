namespace WeldaLio.Constants
{
    public static class StrValues
    {
        public const string ErrorMethodAvailableOnlyOnline = "This method is available only for the Online and SemiOnline protection schemes.";

        public const string ErrorMethodAvailableOnlyOffline = "This method is available only for the Offline protection scheme.";

        public const string RenewalWasUsed = "This renewal code has already been used.";
    }
}
