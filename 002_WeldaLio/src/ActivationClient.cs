internal sealed class ActivationClient
{
    private readonly WeldaLio.Bo.PlatformType platformType;

    public ActivationClient(WeldaLio.Bo.PlatformType platformType)
    {
        this.platformType = platformType;
    }

    public bool SendRequest(WeldaLio.Bo.RequestType requestType, WeldaLio.Bo.Core.Request.RequestBase request, WeldaLio.Bo.Core.SymmetricKey storageKey, WeldaLio.Bo.Core.RsaPublicKey serverKey, System.Guid version, out object response)
    {
        response = null;
        WeldaLio.Bo.Core.RsaKey clientKey = WeldaLio.Services.Encryption.RsaService.CreateRsaKey();
        request.ClientRsaPublicKey = clientKey.ToPublicKey();

        var cipher = new SymmetricCipher();
        WeldaLio.Bo.Core.SymmetricKey sessionKey = cipher.GetKey();
        byte[] body = MessageSerializer.SerializeRequest(requestType, request, sessionKey);
        byte[] encryptedKey = RsaEnvelope.CreateCryptoByte(sessionKey, serverKey);
        byte[] message = RequestEnvelopeCodec.EncodeRequestWithId(requestType, encryptedKey, body, version);

        byte[] reply;
        if (!this.Exchange(requestType, message, storageKey, serverKey, version, out reply))
            return false;

        byte[] replyKey, replyBody;
        if (!RequestEnvelopeCodec.TryReadEnvelope(requestType, reply, out replyKey, out replyBody))
            return false;

        object keyObject;
        if (!RsaEnvelope.TryReadCryptoByte(replyKey, clientKey, out keyObject))
            return false;

        var replySessionKey = (WeldaLio.Bo.Core.SymmetricKey)keyObject;
        return MessageSerializer.TryDeserializeResponse(requestType, replyBody, replySessionKey, out response);
    }

    private bool Exchange(WeldaLio.Bo.RequestType requestType, byte[] message, WeldaLio.Bo.Core.SymmetricKey storageKey, WeldaLio.Bo.Core.RsaPublicKey serverKey, System.Guid version, out byte[] reply)
    {
        reply = null;
        var connections = new ConnectionsClient(this.platformType, version);
        WeldaLio.Bo.Core.Local.LocalRemoteConnections remoteConnections;
        if (!connections.TryGetConnections(storageKey, out remoteConnections))
            return false;

        string[] links = remoteConnections.ConnectionLinks;
        if (!this.Post(links[0], requestType, message, out reply))
        {
            var saver = new ConnectionSaver(this.platformType);
            saver.RefreshConnections(links, serverKey, storageKey, version);
            if (!connections.TryGetConnections(storageKey, out remoteConnections))
                return false;

            links = remoteConnections.ConnectionLinks;
            foreach (string link in links)
            {
                if (this.Post(link, requestType, message, out reply))
                    break;
            }
        }
        return reply != null;
    }

    private bool Post(string url, WeldaLio.Bo.RequestType requestType, byte[] message, out byte[] reply)
    {
        reply = null;
        var transport = new WebTransport();
        transport.Open(url);
        var parameters = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, string>(requestType.ToString(), System.Convert.ToBase64String(message)));
        if (!transport.PostForm(parameters, MessageCatalog.GetString(337800925)))
            return false;

        System.Text.Encoding encoding;
        return transport.TryReadResponse(65536, out reply, out encoding);
    }
}
