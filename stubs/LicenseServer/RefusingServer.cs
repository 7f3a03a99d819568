// Stand-in for the licence server: reads each posted request with the library's own server-side
// halves (RequestEnvelopeCodec, RsaEnvelope with this server's private key, MessageSerializer) and
// answers it with a refusal in the reply envelope, each request type with its refusal code. It
// grants, sends and stores nothing; a request it cannot read gets no envelope (400).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Services.Encryption;

namespace LicenseServer
{
    public sealed class RefusingServer : IDisposable
    {
        private readonly RsaKey _key;
        private HttpListener _listener;

        public RefusingServer(RsaKey key)
        {
            _key = key;
        }

        public static string DefaultKeyFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.key"); }
        }

        public string Link { get; private set; }

        /// <summary>
        /// The type of the last request refused
        /// </summary>
        public RequestType LastRefused { get; private set; }

        public byte[] PublicKeyBlob
        {
            get { return RsaService.ExportKey(_key.ToPublicKey()); }
        }

        public static RsaKey LoadKey(string path)
        {
            RsaKey key;
            if (!RsaService.ImportKeyFromFileBase64(path, out key)) throw new FileNotFoundException("No key file", path);
            return key;
        }

        public void Start(int port)
        {
            Link = "http://127.0.0.1:" + port + "/";
            _listener = new HttpListener();
            _listener.Prefixes.Add(Link);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (_listener != null) _listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }

                try
                {
                    string form;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.ASCII))
                        form = reader.ReadToEnd();
                    byte[] reply = Answer(form);
                    context.Response.StatusCode = reply == null ? 400 : 200;
                    if (reply != null) context.Response.OutputStream.Write(reply, 0, reply.Length);
                }
                catch (Exception exc)
                {
                    Console.Error.WriteLine(exc.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        /// <summary>
        /// The form's one field is named after the request type and holds the envelope in Base64,
        /// whatever content type the request names.
        /// </summary>
        private byte[] Answer(string form)
        {
            int equals = form.IndexOf('=');
            RequestType type;
            if (equals <= 0 || !Enum.TryParse(WebUtility.UrlDecode(form.Substring(0, equals)), out type)) return null;
            int end = form.IndexOf('&', equals);
            string value = WebUtility.UrlDecode(end < 0 ? form.Substring(equals + 1) : form.Substring(equals + 1, end - equals - 1));

            try
            {
                byte[] wrappedKey, body;
                Guid version;
                object sessionKey, request;
                if (!RequestEnvelopeCodec.TryReadEnvelopeWithId(type, Convert.FromBase64String(value), out wrappedKey, out body, out version)
                    || !RsaEnvelope.TryReadCryptoByte(wrappedKey, _key, out sessionKey)
                    || !MessageSerializer.TryDeserializeRequest(type, body, (SymmetricKey)sessionKey, out request))
                    return null;

                object refusal = CreateRefusal(type, request);
                if (refusal == null) return null;
                Console.WriteLine(type + " for " + version + ": refused");
                LastRefused = type;

                SymmetricKey replyKey = new SymmetricCipher().GetKey();
                byte[] replyBody = MessageSerializer.SerializeResponse(type, refusal, replyKey);
                byte[] replyKeyWrapped = RsaEnvelope.CreateCryptoByte(replyKey, ((RequestBase)request).ClientRsaPublicKey);
                return RequestEnvelopeCodec.EncodeRequest(type, replyKeyWrapped, replyBody);
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine(type + ": unreadable request (" + exc.Message + ")");
                return null;
            }
        }

        private static object CreateRefusal(RequestType type, object request)
        {
            switch (type)
            {
                case RequestType.Activation:
                    return new ActivationResponse { ResponseCode = ActivationResponseCode.NoTrialPeriod };
                case RequestType.Registration:
                    return new RegistrationResponse { ResponseCode = RegistrationResponseCode.LicenseIsNotAvailable };
                case RequestType.Renewal:
                    return new RenewalResponse { ResponseCode = RenewalResponseCode.RenewalIsNotAvailable };
                case RequestType.CheckUpdates:
                    return new CheckUpdatesResponse { ResponseCode = CheckUpdatesResponseCode.NotAvailableInSubscription };
                case RequestType.SubscribeForNews:
                    return new SubscribeForNewsResponse { ResponseCode = SubscribeForNewsResponseCode.WrongRequest };
                case RequestType.UnbindHardware:
                    return new UnbindHardwareResponse { ResponseCode = UnbindHardwareResponseCode.HardwareNotFound };
                case RequestType.UnbindManyHardware:
                    PlatformBindings[] bindings = ((UnbindManyHardwareRequest)request).PlatformsBindings;
                    var results = new UnbindHardwareResult[bindings == null || bindings.Length == 0 ? 1 : bindings.Length];
                    for (int i = 0; i < results.Length; i++)
                        results[i] = new UnbindHardwareResult { ResponseCode = UnbindHardwareResponseCode.LicenseNotFound };
                    return new UnbindManyHardwareResponse { UnbindResults = results };
                default:
                    return null;
            }
        }
    }
}
