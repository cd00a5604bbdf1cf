/*
 * Encrypts a UTF-8 string with an RSA public key given as Base64 X.509 SubjectPublicKeyInfo data.
 * BouncyCastle turns the key into the .NET XML key format, which RSACryptoServiceProvider then
 * loads.
 */
using Org.BouncyCastle.Security;
using SkqExtensions;
using System;
using System.Text;
using System.Security.Cryptography;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Crypto.Parameters;

namespace Ipublic.Iclass
{
   public class RsaUtil
    {
        /// <summary>
        /// Java生成的RSA加密  
        /// </summary>
        /// <param name="publickey">pkcs8格式的PublicKey</param>
        /// <param name="content">加密字符串</param>
        /// <returns></returns>
        public static byte[] RSAEncryptJava(string publickey, string content)
        {
            publickey = RsaUtil.RSAPublicKeyJava2DotNet(publickey);
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(publickey);

            byte[] plainTextBArray =  Encoding.UTF8.GetBytes(content);
            // false selects PKCS#1 v1.5 padding: input may be at most key size minus 11 bytes (117
            // for a 1024-bit key), and the random padding makes each result differ.
            byte[] cipherTextBArray = rsa.Encrypt(plainTextBArray, false);
        
            return cipherTextBArray;
           
        }

    
        /// <summary>
        /// PKCS#1 格式公钥定义向 .netXML RSA公钥格式转化  
        /// </summary>
        /// <param name="publicKey"></param>
        /// <returns></returns>
        public static string RSAPublicKeyJava2DotNet(string publicKey)
        {

            // ToByteArrayUnsigned drops the leading sign byte a signed encoding could add, which
            // the XML key format does not accept.
            var lrsa = (RsaKeyParameters)Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
          
          return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>", Convert.ToBase64String(lrsa.Modulus.ToByteArrayUnsigned()), Convert.ToBase64String(lrsa.Exponent.ToByteArrayUnsigned()));
            


        }


     
    }
}
