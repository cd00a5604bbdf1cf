/*
 * Prepares request data and applies the SM2/SM4 cryptography for the e-prescription envelope,
 * relying on Sm2Sm4EasyGmUtils for the primitives. Before signing, data is turned into canonical
 * JSON: empty fields are dropped, keys are sorted ordinally, and the same is done recursively
 * inside nested objects and arrays. SM4 encryption and decryption share a key derived from appId
 * and appSecret. SM2 signing works over a "key=value&…&key=secret" text, with the secret also
 * serving as the SM2 user ID.
 */
using Almenix.MyClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Almenix.My医保电子处方流转.MyClass
{
    public class ChuFangSm2Sm4Util
    {
        /// <summary>
        /// 去除空值并按键排序后序列化
        /// </summary>
        public static void GetObjectBySortAndNotNull(object inData, out string inDataStr)
        {
            // The nested dictionaries and object arrays built by KeySort serialize back into JSON
            // objects and arrays, keeping the sorted key order.
            var jo = KeySort(inData);
            inDataStr = JsonConvert.SerializeObject(jo);
        }

        //去除空值并排序
        private static Dictionary<string, object> RemoveEmptyAndSort(JObject inData)
        {
            // A property is kept only if its value, converted by SkqConvert.ToStrTrim, is
            // non-empty. Null, empty and whitespace-only values are dropped.
            List<string> inDataKeys = new List<string>();
            foreach (var item in inData)
            {
                var value = SkqConvert.ToStrTrim(item.Value);
                if (!string.IsNullOrEmpty(value))
                {
                    inDataKeys.Add(item.Key);
                }
            }
            string[] k = inDataKeys.ToArray();
            // Ordinal comparison sorts by character code regardless of culture, so "Z" comes
            // before "a".
            Array.Sort(k, string.CompareOrdinal);//排序
            var newDic = new Dictionary<string, object>();
            foreach (var item in k)
            {
                newDic.Add(item, inData[item]);
            }
            return newDic;
        }

        //排序
        private static Dictionary<string, object> KeySort(object inData)
        {
            // Round-tripping through JSON lets any input (an anonymous object, a model or a
            // JToken) be handled as a JObject.
            var jsonObj = JsonConvert.SerializeObject(inData, Formatting.None);
            JObject json = JObject.Parse(jsonObj);
            Dictionary<string, object> rulesNewTemp = RemoveEmptyAndSort(json);
            var rulesNew = new Dictionary<string, object>();
            foreach (var p in rulesNewTemp)
            {
                if (p.Value is JValue)
                {
                    rulesNew.Add(p.Key, p.Value);
                }
                else if (p.Value is JObject)
                {
                    // Nested objects go through the same removal and sorting, so every level of
                    // the output is canonical.
                    rulesNew.Add(p.Key, KeySort((JObject)p.Value));
                }
                else if (p.Value is JArray)
                {
                    // Array order is preserved. Only object elements are re-sorted, and other
                    // elements are copied as they are.
                    JArray ja = (JArray)p.Value;
                    object[] dic = new object[ja.Count()];
                    for (int i = 0; i < ja.Count(); i++)
                    {
                        dic[i] = ja[i] is JObject ? (object)KeySort(ja[i]) : ja[i];
                    }
                    rulesNew.Add(p.Key, dic);
                }
            }
            return rulesNew;
        }

        /// <summary>
        /// SM4/AES ECB 加密解密
        /// </summary>
        public static bool Sm4Encrypt(string data, string appId, string appSecret, out string encryptDataStr)
        {
            encryptDataStr = "";
            // Both inputs need at least 16 characters because the key derivation below uses the
            // first 16 characters of appId.
            if (appId.Length < 16)
            {
                SkqMess.Message("appId长度小于16位!");
                return false;
            }
            if (appSecret.Length < 16)
            {
                SkqMess.Message("appSecret长度小于16位!");
                return false;
            }
            // The first 16 characters of appId are encrypted with appSecret. The first 16
            // characters of that uppercase hex result then serve as the key for the data, and the
            // ciphertext is returned as uppercase hex.
            var keybyte = Sm2Sm4EasyGmUtils.Sm4EncryptUtf8(appId.Substring(0, 16), appSecret);
            var key = Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(keybyte).ToUpper().Substring(0, 16);
            encryptDataStr = Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(Sm2Sm4EasyGmUtils.Sm4EncryptUtf8(key, data)).ToUpper();
            return true;
        }

        public static bool Sm4Decrypt(string data, string appId, string appSecret, out string decryptDataStr)
        {
            decryptDataStr = "";
            if (appId.Length < 16)
            {
                SkqMess.Message("appId长度小于16位!");
                return false;
            }
            if (appSecret.Length < 16)
            {
                SkqMess.Message("appSecret长度小于16位!");
                return false;
            }
            // Derives the same key as Sm4Encrypt, so the same appId and secret decrypt what was
            // encrypted. The plaintext bytes are decoded as UTF-8.
            var keybyte = Sm2Sm4EasyGmUtils.Sm4EncryptUtf8(appId.Substring(0, 16), appSecret);
            var key = Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(keybyte).ToUpper().Substring(0, 16);
            decryptDataStr = Encoding.UTF8.GetString(Sm2Sm4EasyGmUtils.Sm4DecryptUtf8(key, data));
            return true;
        }

        //获取待加签字符
        private static string getSignText(JObject signData, string appSecret)
        {
            // Fields are joined in the JObject's own order with no sorting, so callers must supply
            // them already ordered. For example, {appId:"A", version:"1"} with secret S gives
            // "appId=A&version=1&key=S".
            string signText = "";
            foreach (var sign in signData)
            {
                signText += $"{sign.Key}={sign.Value}&";
            }
            signText += "key=" + appSecret;
            return signText;
        }


        /// <summary>
        /// SM2加签验签
        /// </summary>
        public static string Sm2Sign(JObject jsonObject, string appSecret, string privateKey, out string outSign)
        {
            // outSign receives the plain text to be signed. The return value is the Base64
            // SM2-with-SM3 signature, produced with the UTF-8 secret as user ID and the
            // Base64-decoded private key.
            outSign = getSignText(jsonObject, appSecret);
            byte[] srcData = Encoding.UTF8.GetBytes(outSign);
            byte[] userIdBytes = Encoding.UTF8.GetBytes(appSecret);
            byte[] privateKeyByte = Org.BouncyCastle.Utilities.Encoders.Base64.Decode(privateKey);
            return Org.BouncyCastle.Utilities.Encoders.Base64.ToBase64String(Sm2Sm4EasyGmUtils.SignSm3WithSm2(srcData, userIdBytes, privateKeyByte));
        }
        /// <summary>
        /// SM2 验签
        /// </summary>
        public static bool Sm2Verify(string inData, string sign, string appSecret, string publicKey)
        {
            // Mirrors Sm2Sign: the same UTF-8 secret is the user ID, and both the public key and
            // the signature are Base64-decoded.
            byte[] srcData = Encoding.UTF8.GetBytes(inData);
            byte[] userIdBytes = Encoding.UTF8.GetBytes(appSecret);
            byte[] publicKeyByte = Org.BouncyCastle.Utilities.Encoders.Base64.Decode(publicKey);
            byte[] signByte = Org.BouncyCastle.Utilities.Encoders.Base64.Decode(sign);
            return Sm2Sm4EasyGmUtils.VerifySm3WithSm2(srcData, userIdBytes, signByte, publicKeyByte);
        }
    }
}
