namespace WangWangXinCaiJi.Tests
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using AppState;
    using Web;
    using Xunit;

    public class FetchTests
    {
        internal static string Serve(string url, string body)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, new Uri(url).Port);
            listener.Start();
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader request = new StreamReader(stream);
                    while (request.ReadLine() != "")
                    {
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\nConnection: close\r\n\r\n" + body);
                    stream.Write(bytes, 0, bytes.Length);
                }
                listener.Stop();
            }).Start();
            return url;
        }

        [Fact]
        public void FetchReturnsThePageDecodedInTheConfiguredEncodingAndNullWhenRefused()
        {
            string url = Serve("http://127.0.0.1:" + new Random().Next(20000, 30000) + "/page.txt", "旺旺 news: ünïcode");

            Assert.Equal("旺旺 news: ünïcode", new WebPageFetcher().Fetch(url));
            Assert.Null(new WebPageFetcher().Fetch("http://127.0.0.1:1/page.txt"));
        }

        [Fact]
        public void LoadSharedPagePutsTheConfiguredPageIntoSharedText()
        {
            Serve(e4lhvBUshQ2XJkSht6.StringLookup.NO9JAWICs(776), "shared news");

            new WebPageFetcher().LoadSharedPage();

            Assert.Equal("shared news", SharedState.SharedText);
        }
    }
}
