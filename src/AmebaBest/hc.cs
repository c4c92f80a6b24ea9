/*
 * Fetches pages by GET or by form POST, sends browser-like headers, and returns the reply text
 * with every line break removed, or downloads an image as a Bitmap. Both Navigate overloads follow
 * the same path: build a fresh client, attach the shared MainForm.cookies container, retry the
 * request on exceptions, manually gunzip if needed, then store the container back. Because the
 * cookie container is shared through MainForm.cookies, cookies set by one call (such as a login
 * POST) are sent on every later call.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;



namespace AmebaBest
{
    class hc
    {
        /// <summary>
        /// Non-success HTTP status codes do not throw; their body is returned like any page, so
        /// callers must judge the content themselves.
        /// </summary>
        public static async Task<string> Navigate(string url, string referer = null)
        {
            var handler = new HttpClientHandler();
            var http = new HttpClient(handler);
            handler.Proxy = null;

            http.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:29.0) Gecko/20100101 Firefox/29.0");
            http.DefaultRequestHeaders.Add("Host", Regex.Replace(url, @"(https?://)(.*?)(/.*$)", "$2"));
            if (referer != null)
            {
                http.DefaultRequestHeaders.Add("Referer", referer);
            }
            http.DefaultRequestHeaders.Add("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8");
            http.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            http.DefaultRequestHeaders.Add("Accept-Language", "ja,en-us;q=0.7,en;q=0.3");
            http.DefaultRequestHeaders.Add("Connection", "keep-alive");

            // The container has to be set before the first request is sent, because the handler
            // rejects property changes after that.
            if (MainForm.cookies != null)
            {
                handler.CookieContainer = MainForm.cookies;
            }

            // Each failed attempt waits 5 s without blocking the thread, then checks the counter,
            // so the 32nd failure, at i = 31, rethrows after about 160 s in total.
            var i = 0;
            HttpResponseMessage response;
            while (true)
            {
                try
                {
                    response = await http.GetAsync(url);
                    break;
                }
                catch (Exception e)
                {
                    await Task.Delay(5000); // 5sec delay 
                    if (i > 30) { throw e; }
                }
                i++;
            }
            var str = "";
            try
            {
                // Only an encoding header that reads exactly "gzip" is unpacked here, because the
                // handler has no automatic decompression; the reader then decodes as UTF-8 by
                // default, whereas ReadAsStringAsync uses the reply's charset.
                if (response.Content.Headers.ContentEncoding.ToString() == "gzip")
                {
                    var stream = await response.Content.ReadAsStreamAsync();
                    var gzip = new GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                    var reader = new StreamReader(gzip);
                    str = reader.ReadToEnd();
                }
                else
                {
                    str = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                // Returning here skips the cookie write-back below, so a container the handler
                // created itself is not kept.
                Common.exception(e);
                return null;
            }

            // When MainForm.cookies was null, this saves the handler's own new container, so later
            // calls reuse it.
            MainForm.cookies = handler.CookieContainer;
            // Removes "\r\n" pairs first and then any lone "\r" or "\n", so "a\r\nb\nc" becomes
            // "abc".
            return Regex.Replace(str.Replace(Environment.NewLine, ""), "\r|\n", "");

        }

        /// <summary>
        /// Same pipeline as the GET overload, but with a POST. The cookie container is attached
        /// before the headers here.
        /// </summary>
        public static async Task<string> Navigate(string url, Dictionary<string, string> dPost, string referer = null)
        {
            var handler = new HttpClientHandler();
            var http = new HttpClient(handler);
            handler.Proxy = null;

            if (MainForm.cookies != null)
            {
                handler.CookieContainer = MainForm.cookies;
            }
            http.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:29.0) Gecko/20100101 Firefox/29.0");
            http.DefaultRequestHeaders.Add("Host", Regex.Replace(url, @"(https?://)(.*?)(/.*$)", "$2"));
            if (referer != null)
            {
                http.DefaultRequestHeaders.Add("Referer", referer);
            }
            http.DefaultRequestHeaders.Add("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8");
            http.DefaultRequestHeaders.Add("Accept-Language", "ja,en-us;q=0.7,en;q=0.3");
            http.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            http.DefaultRequestHeaders.Add("Connection", "keep-alive");

            // Encodes the pairs as application/x-www-form-urlencoded, and the same content object
            // is passed to every retry.
            var content = new FormUrlEncodedContent(dPost);
            var i = 0;
            HttpResponseMessage response;
            while (true)
            {
                try
                {
                    response = await http.PostAsync(url, content);
                    break;
                }
                catch (Exception e)
                {
                    await Task.Delay(5000); // 5sec delay 
                    if (i > 30) { throw e; }
                }
                i++;
            }
            var str = "";
            try
            {
                if (response.Content.Headers.ContentEncoding.ToString() == "gzip")
                {
                    var stream = await response.Content.ReadAsStreamAsync();
                    var gzip = new GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);
                    var reader = new StreamReader(gzip);
                    str = reader.ReadToEnd();
                }
                else
                {
                    str = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                Common.exception(e);
                return null;
            }

            MainForm.cookies = handler.CookieContainer;
            return Regex.Replace(str.Replace(Environment.NewLine, ""), "\r|\n", "");

        }

        /// <summary>
        /// Uses a plain client with no headers, cookies or retries, so any download or conversion
        /// exception reaches the caller; the cast assumes ImageConverter yields a Bitmap.
        /// </summary>
        public static async Task<Bitmap> loadImageFromURL(string url)
        {
            var http = new HttpClient();
            byte[] data = await http.GetByteArrayAsync(url);
            var converter = new ImageConverter();
            return (Bitmap)converter.ConvertFrom(data);
        }



    }
}
