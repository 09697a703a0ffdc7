namespace Brarovo.Framework.Common.Crypto
{
    /// <summary>
    /// The key of a DESCrypter: 8 bytes, which also serve as its initialization vector.
    /// </summary>
    public class DesSettings
    {
        public byte[] Key { get; set; }
    }
}
