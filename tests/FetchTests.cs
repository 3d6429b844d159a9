namespace WangWangXinCaiJi.Tests
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using Web;
    using Xunit;

    public class FetchTests
    {
        internal static string Serve(string body, string path)
        {
            HttpListener listener = new HttpListener();
            string prefix = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                listener.Stop();
            }).Start();
            return prefix + path;
        }

        [Fact]
        public void FetchReturnsThePageDecodedInTheConfiguredEncoding()
        {
            string url = Serve("旺旺 news: ünïcode", "page.txt");

            Assert.Equal("旺旺 news: ünïcode", new WebPageFetcher().Fetch(url));
        }
    }
}
