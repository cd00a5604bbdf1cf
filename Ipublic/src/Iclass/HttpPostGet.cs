/*
 * Sends HTTP POST and GET requests through HttpWebRequest and reports success as a bool, while the
 * response text, or the exception message on failure, comes back through the ref string. Each
 * public method builds and sends its request, then hands it to ReadResponse, which reads the whole
 * body into memory and either decodes it or writes it to a file. Exceptions are caught only in the
 * public methods, so a failed connection or a non-success status, which GetResponse throws as a
 * WebException, becomes a false return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Ipublic.Iclass
{
    /// <summary>
    /// HTTP 请求：POST 报文、GET 带参数；返回内容（或出错信息）经 ref 参数带回
    /// </summary>
    public class HttpPostGet
    {
        /// <summary>
        /// POST（application/json，UTF-8）
        /// </summary>
        public static bool HttpPost(string url, string data, Dictionary<string, string> headers, ref string outStr)
        {
            // Fixes the charset to UTF-8, so the header sent is "application/json;charset=utf-8".
            return HttpPost(url, data, headers, "application/json", Encoding.UTF8, ref outStr);
        }

        /// <summary>
        /// POST 报文；outStr 传入文件路径时把返回内容存为该文件（下载），否则带回返回的文本
        /// </summary>
        public static bool HttpPost(string url, string data, Dictionary<string, string> headers, string contentType, Encoding encoding, ref string outStr)
        {
            // The incoming value of outStr is kept because a non-empty one is a target file path;
            // in that case the body is written there and outStr still holds the path on success.
            string filePath = outStr;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                // For example, "text/xml" with Encoding.UTF8 gives "text/xml;charset=utf-8", taken
                // from the encoding's WebName.
                request.ContentType = contentType + ";charset=" + encoding.WebName;
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        // The indexer replaces a header already set under the same key; restricted
                        // headers such as Content-Type throw here and end in the catch.
                        request.Headers[header.Key] = header.Value;
                    }
                }
                // A null payload is sent as an empty body with ContentLength 0.
                byte[] body = encoding.GetBytes(data ?? "");
                // ContentLength has to be set before GetRequestStream opens the body stream.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                return ReadResponse(request, encoding, filePath, ref outStr);
            }
            catch (Exception ex)
            {
                // On failure outStr holds only the message, so callers must read the return value
                // to tell an error from response text.
                outStr = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// GET，参数经 URL 编码后拼在地址后
        /// </summary>
        public static bool HttpGet(string url, Dictionary<string, string> paras, ref string outStr)
        {
            try
            {
                if (paras != null && paras.Count > 0)
                {
                    url += (url.Contains("?") ? "&" : "?") + string.Join("&", paras.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value ?? "")));
                }
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                // GET passes an empty path, so it always returns text decoded as UTF-8 and never
                // writes a file.
                return ReadResponse(request, Encoding.UTF8, "", ref outStr);
            }
            catch (Exception ex)
            {
                outStr = ex.Message;
                return false;
            }
        }

        private static bool ReadResponse(HttpWebRequest request, Encoding encoding, string filePath, ref string outStr)
        {
            // The response, its stream and the buffer are disposed on every path, and exceptions
            // go up to the caller's catch.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                if (!string.IsNullOrEmpty(filePath))
                {
                    File.WriteAllBytes(filePath, ms.ToArray());
                    return true;
                }
                outStr = encoding.GetString(ms.ToArray());
                return true;
            }
        }
    }
}
