using System;
using System.Text;
using WeldaLio.Bo;
using WeldaLio.Services.Encryption;

/// <summary>
/// Serialises a key and body into a struct, Base64-encodes it and returns that text as bytes.
/// NativeStatusInfo is the plain form; NativeCertificateInfo also carries a request Guid.
/// </summary>
internal sealed class RequestEnvelopeCodec {

    /// <summary>
    /// Reserved holds the code from ConvertToResponseType, the same mapping the read side checks,
    /// so an encoded message round-trips. Token is the MD5 of the raw body, not of its Base64 text.
    /// </summary>
    private static NativeStatusInfo PrepareRequest(RequestType requestType, Byte[] encryptedKey, Byte[] body) {

        return new NativeStatusInfo {
            Reserved = (Int32)ConvertToResponseType(requestType),
            Code = 1,
            SourcePath = Convert.ToBase64String(encryptedKey),
            Message = Convert.ToBase64String(body),
            Token = Md5Service.GetHash(body)
        };
    }

    public static Byte[] EncodeRequest(RequestType requestType, Byte[] encryptedKey, Byte[] body) {

        NativeStatusInfo messageContainer = PrepareRequest(requestType, encryptedKey, body);

        return ToEnvelopeBytes(messageContainer);
    }

    /// <summary>
    /// Returns false with both outputs null for null input, text that is not Base64, a failed
    /// struct conversion or a failed check. Any exception during decoding becomes false.
    /// </summary>
    public static Boolean TryReadEnvelope(RequestType messageType, Byte[] messageData, out Byte[] encryptedKey, out Byte[] body) {
        encryptedKey = null;
        body = null;

        if (messageData == null) {
            return false;
        }

        NativeStatusInfo messageContainer;
        try {
            // This must use the same encoding as ToEnvelopeBytes. Base64 text is plain ASCII, so
            // any ASCII-compatible default reads it back unchanged.
            String base64 = Encoding.Default.GetString(messageData);
            Byte[] data = Convert.FromBase64String(base64);
            Object obj = StructBytesConverter.FromBytes(data, typeof(NativeStatusInfo));

            if (obj == null)
                return false;

            messageContainer = (NativeStatusInfo)obj;

        }
        catch {
            return false;
        }
        if (!CheckMessageReceived(messageContainer, messageType))
            return false;

        encryptedKey = Convert.FromBase64String(messageContainer.SourcePath);
        // Message already decoded once inside the check, so this second decode cannot fail.
        body = Convert.FromBase64String(messageContainer.Message);

        return true;
    }

    /// <summary>
    /// Cheap emptiness and type checks run first; only then is the body decoded and hashed.
    /// </summary>
    private static Boolean CheckMessageReceived(NativeStatusInfo messageContainer, RequestType requestType) {

        if (String.IsNullOrEmpty(messageContainer.Message))
            return false;

        if (String.IsNullOrEmpty(messageContainer.Token))
            return false;

        MessageType correctMessageType = ConvertToResponseType(requestType);

        if (messageContainer.Reserved != (Int32)correctMessageType)
            return false;

        Byte[] data;
        try {
            data = Convert.FromBase64String(messageContainer.Message);
        }
        catch {
            return false;
        }

        // The hash was taken over the decoded bytes, so the comparison uses data, not the Base64
        // string.
        if (!Md5Service.IsEqual(data, messageContainer.Token))
            return false;

        return true;
    }

    private static Byte[] ToEnvelopeBytes(NativeStatusInfo messageContainer) {

        Byte[] containerBytes = StructBytesConverter.ToBytes(messageContainer);
        String base64 = Convert.ToBase64String(containerBytes);

        return Encoding.Default.GetBytes(base64);
    }

    /// <summary>
    /// Request types not listed fall back to the Activation code, so on the wire they look the same
    /// as Activation.
    /// </summary>
    private static MessageType ConvertToResponseType(RequestType requestType)
    {
        MessageType returnValue;


        switch (requestType)
        {
            case RequestType.Activation:
                returnValue = MessageType.ActivationResponse;
                break;
            case RequestType.Registration:
                returnValue = MessageType.RegistrationResponse;
                break;
            case RequestType.Renewal:
                returnValue = MessageType.RenewalResponse;
                break;
            case RequestType.LicenseValidation:
                returnValue = MessageType.LicenseValidationResponse;
                break;
            case RequestType.UnbindHardware:
                returnValue = MessageType.UnbindHardwareResponse;
                break;
            case RequestType.GetRemoteServices:
                returnValue = MessageType.GetRemoteServicesResponse;
                break;
            case RequestType.CheckUpdates:
                returnValue = MessageType.CheckUpdatesResponse;
                break;
            case RequestType.SubscribeForNews:
                returnValue = MessageType.SubscribeForNewsResponse;
                break;
            default:
                returnValue = MessageType.ActivationResponse;
                break;
        }

        return returnValue;
    }

    /// <summary>
    /// In this form Flags carries the request code, not the response code. ProjectId is the Guid in
    /// "N" format: 32 hex digits with no hyphens.
    /// </summary>
    public static Byte[] EncodeRequestWithId(RequestType requestType, Byte[] encryptedKey, Byte[] body, Guid requestId) {

        NativeCertificateInfo messageContainer = new NativeCertificateInfo {
            Flags = (Int32)ConvertToRequestType(requestType),
            Version = 1,
            ProjectId = requestId.ToString("N"),
            ProjectPath = Convert.ToBase64String(encryptedKey),
            Details = Convert.ToBase64String(body),
            Checksum = Md5Service.GetHash(body)
        };

        return ToEnvelopeBytes(messageContainer);
    }

    /// <summary>
    /// This form also matches on ConvertToRequestType, so the expected message type is the same on
    /// both ends.
    /// </summary>
    public static Boolean TryReadEnvelopeWithId(RequestType messageType, Byte[] messageData, out Byte[] encryptedKey, out Byte[] body, out Guid messageId) {

        encryptedKey = null;
        body = null;
        messageId = Guid.Empty;

        if (messageData == null)
            return false;

        NativeCertificateInfo messageContainer;
        try {
            String base64 = Encoding.Default.GetString(messageData);
            Byte[] data = Convert.FromBase64String(base64);
            Object obj = StructBytesConverter.FromBytes(data, typeof(NativeCertificateInfo));

            if (obj == null)
                return false;

            messageContainer = (NativeCertificateInfo)obj;
        }
        catch {
            return false;
        }

        if (!CheckMessageReceived(messageContainer, messageType))
            return false;

        // The check has already parsed ProjectId, so this call repeats that parse.
        messageId = new Guid(messageContainer.ProjectId);

        encryptedKey = Convert.FromBase64String(messageContainer.ProjectPath);
        body = Convert.FromBase64String(messageContainer.Details);

        return true;
    }

    private static Boolean CheckMessageReceived(NativeCertificateInfo messageContainer, RequestType requestType) {

        if (String.IsNullOrEmpty(messageContainer.Details))
            return false;

        if (String.IsNullOrEmpty(messageContainer.Checksum))
            return false;

        if (String.IsNullOrEmpty(messageContainer.ProjectId))
            return false;

        MessageType correctMessageType = ConvertToRequestType(requestType);

        if (messageContainer.Flags != (Int32)correctMessageType)
            return false;

        Guid messageAsGuid = new Guid(messageContainer.ProjectId);

        // An all-zero request id is rejected, so every message in this form must carry a set Guid.
        if (messageAsGuid == Guid.Empty)
            return false;

        Byte[] data;
        try {
            data = Convert.FromBase64String(messageContainer.Details);
        }
        catch {
            return false;
        }

        if (!Md5Service.IsEqual(data, messageContainer.Checksum))
            return false;

        return true;
    }

    private static Byte[] ToEnvelopeBytes(NativeCertificateInfo messageContainer) {

        Byte[] containerBytes = StructBytesConverter.ToBytes(messageContainer);
        String base64 = Convert.ToBase64String(containerBytes);

        return Encoding.Default.GetBytes(base64);
    }

    private static MessageType ConvertToRequestType(RequestType requestType) {

        MessageType returnValue;

        switch (requestType) {
            case RequestType.Activation:
                returnValue = MessageType.ActivationRequest;
                break;
            case RequestType.Registration:
                returnValue = MessageType.RegistrationRequest;
                break;
            case RequestType.Renewal:
                returnValue = MessageType.RenewalRequest;
                break;
            case RequestType.LicenseValidation:
                returnValue = MessageType.LicenseValidationRequest;
                break;
            case RequestType.UnbindHardware:
                returnValue = MessageType.UnbindHardwareRequest;
                break;
            case RequestType.GetRemoteServices:
                returnValue = MessageType.GetRemoteServicesRequest;
                break;
            case RequestType.CheckUpdates:
                returnValue = MessageType.CheckUpdatesRequest;
                break;
            case RequestType.SubscribeForNews:
                returnValue = MessageType.SubscribeForNewsRequest;
                break;
            default:
                returnValue = MessageType.ActivationRequest;
                break;
        }

        return returnValue;
    }
}
