namespace WeldaLio.Constants
{
    public static class StrValues
    {
        public const string ErrorMethodNotAvailableForWithoutWithoutTheSaleOfServers = "This method is available only for the Online and SemiOnline protection schemes.";

        public const string ErrorMethodNotAvailableForOnfline = "This method is available only for the Offline protection scheme.";

        public const string RenewalWasUsed = "This renewal code has already been used.";
    }
}
