using System;
using System.IO;
using System.Net;
using System.Text;

namespace Code.api
{
    /// <summary>
    /// Sends one request and returns the reply body as text; a body is written only for POST.
    /// Transport errors are thrown to the caller.
    /// </summary>
    public class HTTPPoster
    {
        public enum Method { GET, POST }

        public static String myWebRequest(Method method, String url)
        {
            return myWebRequest(method, url, null);
        }

        public static String myWebRequest(Method method, String url, String body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method.ToString();
            if (method == Method.POST)
            {
                byte[] data = Encoding.UTF8.GetBytes(body ?? "");
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
