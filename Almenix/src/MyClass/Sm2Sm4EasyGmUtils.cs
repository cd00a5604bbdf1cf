using System;
using System.Text;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace Almenix.MyClass
{
    /// <summary>
    /// SM4 (ECB, PKCS#7) and SM3-with-SM2 signatures on BouncyCastle, in the forms the 一码付 and
    /// 电子处方流转 clients call: keys as UTF-8 text, ciphertext as hex, signatures as r||s (64 bytes).
    /// </summary>
    public static class Sm2Sm4EasyGmUtils
    {
        private static readonly X9ECParameters _sm2 = GMNamedCurves.GetByName("sm2p256v1");
        private static readonly ECDomainParameters _domain = new ECDomainParameters(_sm2.Curve, _sm2.G, _sm2.N, _sm2.H);

        /// <summary>SM4-encrypts the UTF-8 bytes of data with the UTF-8 bytes of key (16 bytes).</summary>
        public static byte[] Sm4EncryptUtf8(string key, string data)
        {
            return Sm4(true, Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(data));
        }

        /// <summary>SM4-decrypts the hex ciphertext with the UTF-8 bytes of key; returns the plain bytes.</summary>
        public static byte[] Sm4DecryptUtf8(string key, string hexData)
        {
            return Sm4(false, Encoding.UTF8.GetBytes(key), Hex.Decode(hexData));
        }

        private static byte[] Sm4(bool encrypt, byte[] key, byte[] data)
        {
            var cipher = new PaddedBufferedBlockCipher(new SM4Engine(), new Pkcs7Padding());
            cipher.Init(encrypt, new KeyParameter(key));
            return cipher.DoFinal(data);
        }

        /// <summary>
        /// Signs msg with SM3-with-SM2 under userId. The private key is the raw 32-byte scalar or a
        /// PKCS#8 structure.
        /// </summary>
        public static byte[] SignSm3WithSm2(byte[] msg, byte[] userId, byte[] privateKey)
        {
            ICipherParameters key = privateKey.Length <= 33
                ? new ECPrivateKeyParameters(new BigInteger(1, privateKey), _domain)
                : PrivateKeyFactory.CreateKey(privateKey);
            var signer = new SM2Signer(PlainDsaEncoding.Instance);
            signer.Init(true, new ParametersWithID(new ParametersWithRandom(key, new SecureRandom()), userId));
            signer.BlockUpdate(msg, 0, msg.Length);
            return signer.GenerateSignature();
        }

        /// <summary>
        /// Checks an r||s signature of msg under userId. The public key is the encoded point
        /// (04||x||y, or x||y) or an X.509 SubjectPublicKeyInfo.
        /// </summary>
        public static bool VerifySm3WithSm2(byte[] msg, byte[] userId, byte[] signature, byte[] publicKey)
        {
            ICipherParameters key;
            if (publicKey.Length == 64)
            {
                byte[] point = new byte[65];
                point[0] = 4;
                Array.Copy(publicKey, 0, point, 1, 64);
                publicKey = point;
            }
            if (publicKey.Length == 65 || publicKey.Length == 33)
            {
                key = new ECPublicKeyParameters(_sm2.Curve.DecodePoint(publicKey), _domain);
            }
            else
            {
                key = PublicKeyFactory.CreateKey(publicKey);
            }
            var signer = new SM2Signer(PlainDsaEncoding.Instance);
            signer.Init(false, new ParametersWithID(key, userId));
            signer.BlockUpdate(msg, 0, msg.Length);
            return signer.VerifySignature(signature);
        }
    }
}
