using System.IO;
using System.Security.Cryptography;

namespace Brarovo.Framework.Common.Crypto
{
    /// <summary>
    /// DES in CBC mode with PKCS7 padding, keyed by its settings. DES refuses a weak key (such as
    /// eight equal bytes of 0x01) with a CryptographicException.
    /// </summary>
    public class DESCrypter
    {
        public DesSettings Settings { get; set; }

        public byte[] EncryptData(byte[] data)
        {
            using (var des = DES.Create())
            {
                return Transform(des.CreateEncryptor(Settings.Key, Settings.Key), data);
            }
        }

        public byte[] DecryptData(byte[] data)
        {
            using (var des = DES.Create())
            {
                return Transform(des.CreateDecryptor(Settings.Key, Settings.Key), data);
            }
        }

        private static byte[] Transform(ICryptoTransform transform, byte[] data)
        {
            using (transform)
            using (var output = new MemoryStream())
            {
                using (var stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
                {
                    stream.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }
    }
}
