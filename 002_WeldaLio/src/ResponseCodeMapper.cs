using System;
using WeldaLio.Bo.Core;
using WeldaLio.Constants;

/// <summary>
/// Maps the server's response codes onto the client's. Each server enum is the start of its
/// client enum in the same order, except the unbind codes, which are mapped by name.
/// </summary>
internal static class ResponseCodeMapper
{
    public static ClientActivationResponseCode ParseResponseCode(ActivationResponseCode code)
    {
        return (ClientActivationResponseCode)code;
    }

    public static ClientCheckUpdatesResponseCode ParseResponseCode(CheckUpdatesResponseCode code)
    {
        return (ClientCheckUpdatesResponseCode)code;
    }

    public static ClientRegistrationResponseCode ParseResponseCode(RegistrationResponseCode code)
    {
        return (ClientRegistrationResponseCode)code;
    }

    public static ClientRenewalResponseCode ParseResponseCode(RenewalResponseCode code)
    {
        return (ClientRenewalResponseCode)code;
    }

    public static ClientSubscribeForNewsResponseCode ParseResponseCode(SubscribeForNewsResponseCode code)
    {
        return (ClientSubscribeForNewsResponseCode)code;
    }

    public static ClientDeregisterSoftwareResponseCode ParseResponseCode(UnbindHardwareResponseCode code)
    {
        return (ClientDeregisterSoftwareResponseCode)Enum.Parse(typeof(ClientDeregisterSoftwareResponseCode), code.ToString());
    }
}
