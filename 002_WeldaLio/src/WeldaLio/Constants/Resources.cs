namespace WeldaLio.Constants
{
    public static class Resources
    {
        public const string LicenseActivator_Register_Wrong_License_Key = "The license code is wrong.";

        public const string LicenseActivator_Renew_Wrong_Renewal_Key = "The renewal code is wrong.";

        public const string LicenseActivator_Activated = "The trial has begun.";

        public const string LicenseActivator_Registered = "The software is registered.";

        public const string LicenseActivator_Renewed = "The licence is renewed.";
    }
}
