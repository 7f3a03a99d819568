using System;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;

/// <summary>
/// This library provides routines to serialize encrypted request and response objects to/from memory
/// </summary>
sealed class MessageSerializer {
    #region Private properties

    /// <summary>
    /// This class should be initialized once per application
    /// </summary>
    private static class SerializerSet {
        /// <summary>
        /// Serializer for ActivationRequest
        /// </summary>
        public static readonly XmlSerializer ActivationRequestSerializer;

        /// <summary>
        /// Serializer for ActivationResponse
        /// </summary>
        public static readonly XmlSerializer ActivationResponseSerializer;

        /// <summary>
        /// Serializer for RegistrationRequest
        /// </summary>
        public static readonly XmlSerializer RegistrationRequestSerializer;

        /// <summary>
        /// Serializer for RegistrationResponse
        /// </summary>
        public static readonly XmlSerializer RegistrationResponseSerializer;

        /// <summary>
        /// Serializer for RenewalRequest
        /// </summary>
        public static readonly XmlSerializer RenewalRequestSerializer;

        /// <summary>
        /// Serializer for RenewalResponse
        /// </summary>
        public static readonly XmlSerializer RenewalResponseSerializer;

        /// <summary>
        /// Serializer for LicenseValidationRequest
        /// </summary>
        public static readonly XmlSerializer LicenseValidationRequestSerializer;

        /// <summary>
        /// Serializer for LicenseValidationResponse
        /// </summary>
        public static readonly XmlSerializer LicenseValidationResponseSerializer;


        /// <summary>
        /// Serializer for UnbindHardwareRequest
        /// </summary>
        public static readonly XmlSerializer UnbindHardwareRequestSerializer;

        /// <summary>
        /// Serializer for UnbindHardwareResponse
        /// </summary>
        public static readonly XmlSerializer UnbindHardwareResponseSerializer;

        /// <summary>
        /// Serializer for RequestBase (remote services request)
        /// </summary>
        public static readonly XmlSerializer RequestBaseSerializer;

        /// <summary>
        /// Serializer for RemoteServicesResponse
        /// </summary>
        public static readonly XmlSerializer RemoteServicesResponseSerializer;

        /// <summary>
        /// Serializer for CheckUpdatesRequest
        /// </summary>
        public static readonly XmlSerializer CheckUpdatesRequestSerializer;

        /// <summary>
        /// Serializer for CheckUpdatesResponse
        /// </summary>
        public static readonly XmlSerializer CheckUpdatesResponseSerializer;

        /// <summary>
        /// Serializer for SubscribeForNewsRequest
        /// </summary>
        public static readonly XmlSerializer SubscribeForNewsRequestSerializer;

        /// <summary>
        /// Serializer for SubscribeForNewsResponse
        /// </summary>
        public static readonly XmlSerializer SubscribeForNewsResponseSerializer;

        /// <summary>
        /// Serializer for UnbindManyHardwareRequest
        /// </summary>
        public static readonly XmlSerializer UnbindManyHardwareRequestSerializer;

        /// <summary>
        /// Serializer for UnbindManyHardwareResponse
        /// </summary>
        public static readonly XmlSerializer UnbindManyHardwareResponseSerializer;

        /// <summary>
        /// Initializes static properties of this class (all static serializers)
        /// </summary>
        static SerializerSet() {
            // The static constructor runs once, on first use of any serializer, and the runtime
            // makes that thread-safe. Building an XmlSerializer generates code and is costly, so
            // each one is made here and reused. If any one throws, every later access to
            // SerializerSet fails with TypeInitializationException, breaking all message types,
            // not only the faulty one.
            ActivationRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(ActivationRequest) })[0];
            ActivationResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(ActivationResponse) })[0];

            RegistrationRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(RegistrationRequest) })[0];
            RegistrationResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(RegistrationResponse) })[0];

            RenewalRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(RenewalRequest) })[0];
            RenewalResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(RenewalResponse) })[0];

            LicenseValidationRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(LicenseValidationRequest) })[0];
            LicenseValidationResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(LicenseValidationResponse) })[0];

            UnbindHardwareRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(UnbindHardwareRequest) })[0];
            UnbindHardwareResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(UnbindHardwareResponse) })[0];

            // GetRemoteServices has no request type of its own; its request is serialized as the
            // plain RequestBase.
            RequestBaseSerializer = XmlSerializer.FromTypes(new[] { typeof(RequestBase) })[0];
            RemoteServicesResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(RemoteServicesResponse) })[0];

            CheckUpdatesRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(CheckUpdatesRequest) })[0];
            CheckUpdatesResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(CheckUpdatesResponse) })[0];

            SubscribeForNewsRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(SubscribeForNewsRequest) })[0];
            SubscribeForNewsResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(SubscribeForNewsResponse) })[0];

            UnbindManyHardwareRequestSerializer = XmlSerializer.FromTypes(new[] { typeof(UnbindManyHardwareRequest) })[0];
            UnbindManyHardwareResponseSerializer = XmlSerializer.FromTypes(new[] { typeof(UnbindManyHardwareResponse) })[0];
        }
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Decrypts and deserializes a request from specified byte array
    /// </summary>
    /// <param name="requestType">Request type defines type of deserialized object</param>
    /// <param name="bytes">Deserialize from this byte array</param>
    /// <param name="symmetricKey"></param>
    /// <param name="returnValue">Output object - deserialized value</param>
    /// <returns>True if value is deserialized; otherwise false</returns>
    public static Boolean TryDeserializeRequest(RequestType requestType, Byte[] bytes, SymmetricKey symmetricKey, out Object returnValue) {
        // The RequestType alone picks the serializer, so bytes must have been produced for that
        // same type.
        XmlSerializer serializer = GetRequestSerializer(requestType);

        return DeserializeFromBytesEnc(serializer, bytes, symmetricKey, out returnValue);
    }

    /// <summary>
    /// Decrypts and deserializes a response from specified byte array
    /// </summary>
    /// <param name="requestType">Request type defines type of deserialized object</param>
    /// <param name="bytes">Deserialize from this byte array</param>
    /// <param name="symmetricKey"></param>
    /// <param name="returnValue">Output object - deserialized value</param>
    /// <returns>True if value is deserialized; otherwise false</returns>
    public static Boolean TryDeserializeResponse(RequestType requestType, Byte[] bytes, SymmetricKey symmetricKey, out Object returnValue) {
        // Request and response of one exchange are looked up with the same RequestType value.
        XmlSerializer serializer = GetResponseSerializer(requestType);

        return DeserializeFromBytesEnc(serializer, bytes, symmetricKey, out returnValue);
    }


    /// <summary>
    /// Serializes a request to its byte represenations and encrypts all bytes with specified symmetric key
    /// </summary>
    /// <param name="requestType">Request type defines type of object to be serialized and encrypted</param>
    /// <param name="o">Object to be serialized and encrypted</param>
    /// <param name="symmetricKey">Symmetric key to encrypt serialized object</param>
    /// <returns></returns>
    public static Byte[] SerializeRequest(RequestType requestType, Object o, SymmetricKey symmetricKey) {
        // Returns null, not an exception, when o or symmetricKey is null; callers must check
        // before sending.
        XmlSerializer serializer = GetRequestSerializer(requestType);

        return SerializeToBytesEnc(serializer, o, symmetricKey);
    }

    /// <summary>
    /// Serializes a response to its byte represenations and encrypts all bytes with specified symmetric key
    /// </summary>
    /// <param name="requestType">Request type defines type of object to be serialized and encrypted</param>
    /// <param name="o">Object to be serialized and encrypted</param>
    /// <param name="symmetricKey">Symmetric key to encrypt serialized object</param>
    /// <returns></returns>
    public static Byte[] SerializeResponse(RequestType requestType, Object o, SymmetricKey symmetricKey) {
        XmlSerializer serializer = GetResponseSerializer(requestType);

        return SerializeToBytesEnc(serializer, o, symmetricKey);
    }
    #endregion

    #region Private methods

    /// <summary>
    /// Decrypts and deserializes an object from specified byte array
    /// </summary>
    /// <param name="serializer"></param>
    /// <param name="bytes">Deserialize from this byte array</param>
    /// <param name="symmetricKey"></param>
    /// <param name="returnValue">Output object - deserialized value</param>
    /// <returns>True if value is deserialized; otherwise false</returns>
    private static Boolean DeserializeFromBytesEnc(XmlSerializer serializer, Byte[] bytes, SymmetricKey symmetricKey, out Object returnValue) {
        // returnValue is null whenever false is returned.
        returnValue = null;

        if (bytes == null) {
            return false;
        }
        if (symmetricKey == null) {
            return false;
        }

        // Every exception from decryption or XML reading becomes false, so a wrong key and corrupt
        // bytes look the same to the caller.
        try {
            var cipher = new SymmetricCipher(symmetricKey);
            Byte[] bytesDecrypted = cipher.Decrypt(bytes);
            returnValue = XmlFileLoader.LoadBytes(bytesDecrypted, serializer);
        } catch {
            return false;
        }

        // true can still come with a null returnValue if LoadBytes returns null without throwing.
        return true;

    }

    /// <summary>
    /// Serializes an object to its byte represenations and encrypts all bytes with specified symmetric key
    /// </summary>
    /// <param name="serializer"></param>
    /// <param name="o">Object to be serialized and encrypted</param>
    /// <param name="symmetricKey">Symmetric key to encrypt serialized object</param>
    /// <returns></returns>
    private static Byte[] SerializeToBytesEnc(XmlSerializer serializer, Object o, SymmetricKey symmetricKey) {
        if (o == null) {
            return null;
        }

        if (symmetricKey == null) {
            return null;
        }

        // Order matters: serialize, then encrypt the whole XML; DeserializeFromBytesEnc undoes it
        // as decrypt, then parse.
        Byte[] serializedBytes = XmlFileLoader.SaveToBytes(serializer, o);

        var cipher = new SymmetricCipher(symmetricKey);
        return cipher.Encrypt(serializedBytes);
    }

    /// <summary>
    /// Retrieves request serializer depending on request type
    /// </summary>
    /// <param name="requestType"></param>
    /// <returns></returns>
    private static XmlSerializer GetRequestSerializer(RequestType requestType) {
        XmlSerializer serializer;

        // Each case must pair with the same case in GetResponseSerializer; a new RequestType needs
        // an entry in both switches and serializers in SerializerSet.
        switch (requestType) {
            case RequestType.Activation: {
                    serializer = SerializerSet.ActivationRequestSerializer;
                    break;
                }
            case RequestType.Registration: {
                    serializer = SerializerSet.RegistrationRequestSerializer;
                    break;
                }
            case RequestType.Renewal: {
                    serializer = SerializerSet.RenewalRequestSerializer;
                    break;
                }
            case RequestType.LicenseValidation: {
                    serializer = SerializerSet.LicenseValidationRequestSerializer;
                    break;
                }
            case RequestType.UnbindHardware: {
                    serializer = SerializerSet.UnbindHardwareRequestSerializer;
                    break;
                }
            case RequestType.GetRemoteServices: {
                    serializer = SerializerSet.RequestBaseSerializer;
                    break;
                }
            case RequestType.CheckUpdates: {
                    serializer = SerializerSet.CheckUpdatesRequestSerializer;
                    break;
                }
            case RequestType.SubscribeForNews: {
                    serializer = SerializerSet.SubscribeForNewsRequestSerializer;
                    break;
                }
            case RequestType.UnbindManyHardware: {
                    serializer = SerializerSet.UnbindManyHardwareRequestSerializer;
                    break;
                }
            // Unknown values fall back to the Activation serializer instead of failing, so a
            // missing case raises no error here.
            default: {
                    serializer = SerializerSet.ActivationRequestSerializer;
                    break;
                }
        }

        return serializer;
    }

    /// <summary>
    /// Retrieves response serializer depending on request type
    /// </summary>
    /// <param name="requestType"></param>
    /// <returns></returns>
    private static XmlSerializer GetResponseSerializer(RequestType requestType) {
        XmlSerializer serializer;

        // Mirrors GetRequestSerializer case for case, including GetRemoteServices pairing
        // RequestBase with RemoteServicesResponse.
        switch (requestType) {
            case RequestType.Activation: {
                    serializer = SerializerSet.ActivationResponseSerializer;
                    break;
                }
            case RequestType.Registration: {
                    serializer = SerializerSet.RegistrationResponseSerializer;
                    break;
                }
            case RequestType.Renewal: {
                    serializer = SerializerSet.RenewalResponseSerializer;
                    break;
                }
            case RequestType.LicenseValidation: {
                    serializer = SerializerSet.LicenseValidationResponseSerializer;
                    break;
                }
            case RequestType.UnbindHardware: {
                    serializer = SerializerSet.UnbindHardwareResponseSerializer;
                    break;
                }
            case RequestType.GetRemoteServices: {
                    serializer = SerializerSet.RemoteServicesResponseSerializer;
                    break;
                }
            case RequestType.CheckUpdates: {
                    serializer = SerializerSet.CheckUpdatesResponseSerializer;
                    break;
                }
            case RequestType.SubscribeForNews: {
                    serializer = SerializerSet.SubscribeForNewsResponseSerializer;
                    break;
                }
            case RequestType.UnbindManyHardware: {
                    serializer = SerializerSet.UnbindManyHardwareResponseSerializer;
                    break;
                }
            // Same Activation fallback as for requests, so both directions agree on unknown types.
            default: {
                    serializer = SerializerSet.ActivationResponseSerializer;
                    break;
                }
        }

        return serializer;
    }
    #endregion
}
