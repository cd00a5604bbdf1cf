/*
 * Computes an SDK-HMAC-SHA256 Authorization header value for a POST to the URL that
 * AlmenixPublic.GetUrl returns for an interface number. The constructor splits that URL into host
 * and path. It then fills _headers with the stage, the AlmenixPublic._apiBm id, the date header
 * and the host. GetAuthorization derives the sorted signed-header list and builds the canonical
 * request from it and the SHA-256 of _inData. It hashes that into the string to sign and HMACs the
 * result with AlmenixPublic._apiToken. The constructor's timestamp serves both as X-Sdk-Date and
 * in the string to sign, and GetAuthorization rewrites header values in _headers while it runs.
 */
using Ipublic.Iclass;
using ZnDatabaseConnection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net; 
using System.Text;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.IO;
using SkqExtensions;


namespace Almenix.MyClass
{
    public class GanSuShengSigner
    {
        public string _host;
        public string _uri;
        /// <summary>
        /// Every key in here except content-type gets signed, so callers can add headers before
        /// GetAuthorization. After signing, the values hold the ISO-8859-1 re-encoded strings.
        /// </summary>
        public WebHeaderCollection _headers;
        public string _inData;

        private readonly string _timestamp;

        /// <summary>
        /// Lowercased header names that SignedHeaders leaves out of the signature.
        /// </summary>
        private static readonly HashSet<string> unsignedHeaders = new HashSet<string>
        {
            "content-type"
        };

        private const string Algorithm = "SDK-HMAC-SHA256";

        private const string
            HeaderXDate = "X-Sdk-Date";

        private const string HeaderContentSha256 = "X-Sdk-Content-Sha256";


        public GanSuShengSigner(string infno, string timestamp, string inData)
        {
            var uri = new Uri(AlmenixPublic.GetUrl(infno));
            _host = uri.Scheme + "://" + uri.Host + ":" + uri.Port;
            // Keeps only the unescaped path with its leading slash, so the query string and
            // fragment are dropped.
            _uri = uri.GetComponents(UriComponents.Path | UriComponents.KeepDelimiter, UriFormat.Unescaped);
            _inData = inData;
            _timestamp = timestamp;

            _headers = new WebHeaderCollection
            {
                { "x-stage", "RELEASE" },
                { "x-hw-id", AlmenixPublic._apiBm },
                { HeaderXDate, timestamp }
            };


            // The request object is created only to read the Host value the framework derives for
            // this URL, and that value becomes the signed host header.
            var request = (HttpWebRequest)HttpWebRequest.Create(_host + _uri);
            _headers.Set("host", request.Host);
        }

        public string GetAuthorization()
        {
            var signedHeaders = SignedHeaders();
            var canonicalRequest = CanonicalRequest(signedHeaders);

            var stringToSign = StringToSign(canonicalRequest, _timestamp);
            var signature = SignStringToSign(stringToSign, AlmenixPublic._apiToken);
            var authValue = AuthHeaderValue(AlmenixPublic._apiBm, signature, signedHeaders);
            return authValue;
        }

        /// <summary>
        /// Maps 0 to 15 to a lowercase hex digit. 0x30 is '0' and 0x61 is 'a', so 11 becomes 'b'.
        /// </summary>
        private static char GetHexValue(int i)
        {
            if (i < 10)
                return (char)(i + 0x30);
             
            return (char)(i - 10 + 0x61);
             
        }
        
        /// <summary>
        /// Writes two lowercase hex characters per byte, high nibble first. Byte 175 gives
        /// 175/16=10, which is 'a', and 175%16=15, which is 'f', so "af". An empty array gives an
        /// empty string.
        /// </summary>
        public static string toHexString(byte[] value)
        {
             
            int length = value.Length * 2;
            char[] aDigit = new char[length];
            int j = 0;
             
            for (int i = 0; i < length; i+=2)
            {
                // byte to integer
                byte b = value[j++];
                 
                aDigit[i] = GetHexValue(b / 16);
                aDigit[i + 1] = GetHexValue(b % 16);
                 
            }
             
            return new string(aDigit, 0, length);
        }
        private string CanonicalRequest(List<string> signedHeaders)
        {
            // Task 1: Create a Canonical Request
            string reqContentSHA256;

            // The constructor never sets this header, so the body hash is computed from _inData
            // unless a caller put a precomputed value into _headers.
            if (_headers.Get(HeaderContentSha256) != null)
            {
                reqContentSHA256 = _headers.Get(HeaderContentSha256);
            }
            else
            {
                var body = Encoding.UTF8.GetBytes(_inData);
                reqContentSHA256 = HexEncodeSHA256Hash(body);
            }

            // The lines are the method, the path with a slash appended, an empty query string, the
            // header block, the signed-header list and the body hash. The header block already
            // ends in a newline, so a blank line follows it.
            var canonicalRequest = $"{"POST"}\n{_uri + "/"}\n{""}\n{CanonicalHeaders(signedHeaders)}\n{string.Join(";", signedHeaders)}\n{reqContentSHA256}";
            return canonicalRequest;
        }

        private string CanonicalHeaders(List<string> signedHeaders)
        {
            var canonicalHeaders = new List<string>();

            foreach (var key in signedHeaders)
            {
                // copy the list of values from request
                var values = new List<string>(_headers.GetValues(key));
                // sort the values byte-by-byte
                values.Sort(string.CompareOrdinal);

                // Several values under one key each get their own key:value line, in ordinal
                // order.
                foreach (var value in values)
                {
                    canonicalHeaders.Add(key + ":" + value.Trim());
                    // re-set unicode string to ISO-8859-1(iso-8859-1) codeset encoded header string
                    _headers.Set(key, Encoding.GetEncoding("iso-8859-1").GetString(Encoding.UTF8.GetBytes(value)));
                }
            }

            return string.Join("\n", canonicalHeaders) + "\n";
        }

        private List<string> SignedHeaders()
        {
            var signedHeaders = new List<string>();

            foreach (var key in _headers.AllKeys)
            {
                var lower = key.ToLower();

                // Unsigned-Headers are headers that will not be hashed
                if (!unsignedHeaders.Contains(lower))
                {
                    signedHeaders.Add(key.ToLower());
                }
            }

            // Ordinal sort of the lowercased keys. With the constructor's headers the result is
            // host, x-hw-id, x-sdk-date, x-stage.
            signedHeaders.Sort(string.CompareOrdinal);
            return signedHeaders;
        }

        /// <summary>
        /// Joins the algorithm name, the timestamp and the lowercase hex SHA-256 of the UTF-8
        /// canonical request with newlines.
        /// </summary>
        private static string StringToSign(string canonicalRequest, string t)
        {
            var sha256 = new SHA256Managed();
            
            var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(canonicalRequest));
            sha256.Clear();

            return $"{Algorithm}\n{t}\n{toHexString(bytes)}";
        }

        private static string SignStringToSign(string stringToSign, string signingKey)
        {

            // The HMAC is keyed with signingKey over the string to sign, and its bytes are
            // hex-encoded with the same lowercase encoder.
            var signBytes = DigestUtils.HmacSha256(signingKey, stringToSign);
            return toHexString(signBytes);
        }

        public static string HexEncodeSHA256Hash(byte[] body)
        {
            var sha256 = new SHA256Managed();
            var bytes = sha256.ComputeHash(body);
            sha256.Clear();

            return toHexString(bytes);

        }

        private static string AuthHeaderValue(string key, string signature, List<string> signedHeaders)
        {
            // Produces e.g. "SDK-HMAC-SHA256 Access=<id>,
            // SignedHeaders=host;x-hw-id;x-sdk-date;x-stage, Signature=<hex>". The header list
            // must be the one used in the canonical request.
            return $"{Algorithm} Access={key}, SignedHeaders={string.Join(";", signedHeaders)}, Signature={signature}";
        }
    }
}
