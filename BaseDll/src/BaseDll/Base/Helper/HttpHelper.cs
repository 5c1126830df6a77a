/*
 * Sends a string by HTTP POST with HttpWebRequest and returns the reply text and numeric status
 * code through out parameters. Any exception, including the WebException that GetResponse throws
 * for an error status, is only logged to the shared logger and leaves reply null.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using BaseDll.Service.File;

namespace BaseDll.Base.Helper
{
    /// <summary>
    /// HTTP 辅助类
    /// </summary>
    public static class HttpHelper
    {
        private static LogService logger = new LogService("HttpHelper");

        /// <summary>
        /// POST文本，返回应答内容与HTTP状态；失败时应答为null
        /// </summary>
        public static void Post(string url, string data, out string reply, out string status, bool isJson = false, Encoding encoding = null)
        {
            reply = null;
            status = string.Empty;
            if (encoding == null) encoding = Encoding.UTF8;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = isJson ? "application/json" : "application/x-www-form-urlencoded";
                byte[] body = encoding.GetBytes(data);
                // ContentLength counts encoded bytes, not characters: in UTF-8 "名" is one
                // character but 3 bytes.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    // status is set before the body is read, so a failure while reading leaves a
                    // status but a null reply.
                    status = ((int)response.StatusCode).ToString();
                    reply = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                logger.Error("Post " + url + " Exception:" + ex.Message);
            }
        }
    }
}
