using System;
using System.Text;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Constants;
using Xunit;

namespace Licensing.Tests
{
    public class ActivationCertificateTests
    {
        [Fact]
        public void RequestIsReadByServerHalvesAndOnlyItsOwnReplyIsAccepted()
        {
            using (var project = new TestProject(ProtectionScheme.Offline))
            {
                var manager = new ActivationManager(project.Options);
                byte[] requestData = manager.CreateActivationRequest();

                // The server side: envelope, session key, request.
                byte[] wrappedKey, body;
                Guid version;
                Assert.True(RequestEnvelopeCodec.TryReadEnvelopeWithId(RequestType.Activation, requestData, out wrappedKey, out body, out version));
                Assert.Equal(project.Options.Version, version);
                object sessionKey, requestObject;
                Assert.True(RsaEnvelope.TryReadCryptoByte(wrappedKey, project.ServerKey, out sessionKey));
                Assert.True(MessageSerializer.TryDeserializeRequest(RequestType.Activation, body, (SymmetricKey)sessionKey, out requestObject));
                var request = (ActivationRequest)requestObject;
                Assert.Equal(PlatformType.WindowsDesktop, request.PlatformBindings.PlatformType);
                Assert.NotEmpty(request.PlatformBindings.BindingCodes[0].Sha2Code);
                Assert.False(RequestEnvelopeCodec.TryReadEnvelopeWithId(RequestType.Renewal, requestData, out wrappedKey, out body, out version));

                SymmetricKey replyKey = new SymmetricCipher().GetKey();
                var response = new ActivationResponse { ResponseCode = ActivationResponseCode.ProjectIsPaused, Message = "paused" };
                byte[] replyBody = MessageSerializer.SerializeResponse(RequestType.Activation, response, replyKey);
                byte[] replyKeyWrapped = RsaEnvelope.CreateCryptoByte(replyKey, request.ClientRsaPublicKey);
                byte[] reply = RequestEnvelopeCodec.EncodeRequest(RequestType.Activation, replyKeyWrapped, replyBody);

                Assert.Null(manager.ParseActivationResponse(RequestEnvelopeCodec.EncodeRequest(RequestType.Renewal, replyKeyWrapped, replyBody)));
                Assert.Null(manager.ParseActivationResponse(WithTamperedChecksum(reply)));

                LocalActivation activation = manager.ParseActivationResponse(reply);
                Assert.Equal(ClientActivationResponseCode.ProjectIsPaused, activation.ClientResponseCode);
                Assert.Equal("paused", activation.Message);
                LocalActivation stored;
                Assert.True(new ActivationStore(PlatformType.WindowsDesktop, project.Options.Version).TryLoadActivation(project.StorageKey, out stored));
                Assert.Equal(ClientActivationResponseCode.ProjectIsPaused, stored.ClientResponseCode);
                // The pending key is gone once its reply is used.
                Assert.False(new ActivationSession(PlatformType.WindowsDesktop, project.Options.Version, ClientInfoProvider.CreateForCompress()).Open());
            }
        }

        /// <summary>
        /// Changes one character of the reply's MD5 token (NativeStatusInfo.Token, at byte 10768).
        /// </summary>
        private static byte[] WithTamperedChecksum(byte[] reply)
        {
            byte[] structure = Convert.FromBase64String(Encoding.Default.GetString(reply));
            structure[10768] = (byte)(structure[10768] == 'A' ? 'B' : 'A');
            return Encoding.Default.GetBytes(Convert.ToBase64String(structure));
        }
    }
}
