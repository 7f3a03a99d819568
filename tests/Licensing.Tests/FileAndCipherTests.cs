using System.IO;
using System.Xml.Serialization;
using DorviNor.Services;
using WeldaLio.Bo.Core;
using Xunit;

namespace Licensing.Tests
{
    public class FileAndCipherTests
    {
        [Fact]
        public void FilesAndEncryptedObjectsRoundTrip()
        {
            string path = Path.GetTempFileName();
            try
            {
                Assert.True(FileSystemService.Save(path, new byte[] { 1, 2, 3 }));
                Assert.True(FileSystemService.Save(path, new byte[] { 4, 5 }));
                byte[] loaded;
                Assert.True(FileSystemService.Load(path, out loaded));
                Assert.Equal(new byte[] { 4, 5 }, loaded);
            }
            finally
            {
                File.Delete(path);
            }
            byte[] none;
            Assert.False(FileSystemService.Load(path, out none));

            var serializer = new XmlSerializer(typeof(LicenseInfo));
            SymmetricKey key = new SymmetricCipher().GetKey();
            byte[] encrypted = CipherSerializer.SerializeEncrypted(serializer, new LicenseInfo { LicenseCode = "ABC-123" }, key);
            Assert.DoesNotContain("ABC-123", System.Text.Encoding.UTF8.GetString(encrypted));
            object value;
            Assert.True(CipherSerializer.TryLoadEncrypted(serializer, encrypted, key, out value));
            Assert.Equal("ABC-123", ((LicenseInfo)value).LicenseCode);
            byte[] encryptedNil = new SymmetricCipher(key).Encrypt(System.Text.Encoding.UTF8.GetBytes(
                "<LicenseInfo xsi:nil=\"true\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" />"));
            Assert.False(CipherSerializer.TryLoadEncrypted(serializer, encryptedNil, key, out value));
            Assert.Null(CipherSerializer.SerializeEncrypted(serializer, new LicenseInfo(), null));
        }
    }
}
