namespace WeldaLio.Bo.Core
{
    public class SymmetricKey
    {
        public byte[] Key { get; set; }
        public byte[] Vector { get; set; }
    }

    public class EncryptedSymmetricKey
    {
        public byte[] EncryptedKey { get; set; }
        public byte[] Vector { get; set; }
    }

    public class RsaPublicKey
    {
        public byte[] Exponent { get; set; }
        public byte[] Modulus { get; set; }
    }

    public class RsaKey
    {
        public byte[] D { get; set; }
        public byte[] Dp { get; set; }
        public byte[] Dq { get; set; }
        public byte[] Exponent { get; set; }
        public byte[] InverseQ { get; set; }
        public byte[] Modulus { get; set; }
        public byte[] P { get; set; }
        public byte[] Q { get; set; }

        public RsaPublicKey ToPublicKey()
        {
            return new RsaPublicKey { Exponent = Exponent, Modulus = Modulus };
        }
    }
}
