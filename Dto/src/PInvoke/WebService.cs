/*
 * Performs one HTTP request and keeps its response headers and body in instance fields, so
 * GetWebResponseData must run before GetData, and each request replaces the last result. For PUT
 * and POST, data is written as JSON with DataContractJsonSerializer, and the response body is read
 * fully into memory. GetData chooses a decoder by Content-Type: JSON through Newtonsoft.Json into
 * T, or JPEG into a Bitmap cast to T. Errors come back as false, errorMsg or default(T).
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using Newtonsoft.Json;
using NLog;

namespace PInvoke
{
    public class WebService<T>
    {
        readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Both fields are reset when each request starts, and GetData reads whatever the last
        /// request left in them.
        /// </summary>
        private WebHeaderCollection _webHeader;
        private byte[] _responseBytes;

        public bool GetWebResponseData(string requestUriString, string contentType, T data, string method, out string errorMsg)
        {
            errorMsg = string.Empty;
            // Upper-casing lets post or Put match the body check below, and the upper-cased form
            // is sent as the method.
            method = method.ToUpper();
            _webHeader = null;
            _responseBytes = null;
            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUriString);
                httpWebRequest.Method = method;
                httpWebRequest.ContentType = contentType;
                // A null proxy makes the request connect directly instead of using a configured
                // proxy.
                httpWebRequest.Proxy = null;

                if (method == "PUT" || method == "POST")
                {
                    using (var responseStream = httpWebRequest.GetRequestStream())
                    {
                        // The body uses DataContractJsonSerializer and therefore the DataMember
                        // names, while GetData parses responses with Newtonsoft.Json.
                        var ser = new DataContractJsonSerializer(typeof(T));
                        ser.WriteObject(responseStream, data);
                    }
                }

                // GetResponse throws for error status codes, which ends in the catch with errorMsg
                // set to the exception text and the URL.
                using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (response.Headers.Count > 0)
                    {
                        _webHeader = response.Headers;

                        // A response with headers but an empty body succeeds only with status OK
                        // and leaves _responseBytes null.
                        if (response.ContentLength == 0)
                        {
                            return response.StatusCode == HttpStatusCode.OK;
                        }
                    }
                    else
                    {
                        return false;
                    }

                    using (var stream = response.GetResponseStream())
                    {
                        if (stream == null)
                        {
                            return false;
                        }

                        var contentLength = response.ContentLength;
                        _responseBytes = new byte[contentLength];
                        int readBytesCount = 0;
                        // Read may return fewer bytes than requested, so the loop runs until
                        // ContentLength bytes are in; 10 bytes delivered as 6 then 4 stop at 10,
                        // and a zero read before that returns false.
                        while (readBytesCount < contentLength)
                        {
                            var readLen = stream.Read(_responseBytes, readBytesCount, (int)contentLength - readBytesCount);

                            if (readLen == 0)
                            {
                                return false;
                            }

                            readBytesCount += readLen;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = string.Format("{0}, {1}", ex.Message, requestUriString);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns default(T) when no headers were stored, when Content-Type is neither JSON nor
        /// JPEG, or when decoding throws.
        /// </summary>
        public T GetData()
        {
            if (_webHeader == null)
            {
                return default(T);
            }

            var contentType = _webHeader.Get("Content-Type");
            try
            {
                if (contentType.Contains("application/json"))
                {
                    // The body is decoded as UTF-8, whatever charset the header names.
                    var json = Encoding.UTF8.GetString(_responseBytes);
                    return JsonConvert.DeserializeObject<T>(json);
                }

                // This branch gives a value only when T can hold a Bitmap; otherwise the cast
                // throws and default(T) is returned.
                if (contentType.Contains("image/jpeg"))
                {
                    using (var ms = new MemoryStream(_responseBytes))
                    using (var bm = new Bitmap(ms))
                    {
                        // The pixels are copied into a new Bitmap because a Bitmap stays tied to
                        // its source stream, and that stream is disposed here.
                        return (T)(object)new Bitmap(bm);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Fatal(ex);
            }

            return default(T);
        }
    }
}
