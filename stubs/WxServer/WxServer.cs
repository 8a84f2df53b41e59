// Stand-in for WeChat's servers (the article pages and the image host), which can't be had here:
// a small HTTP server on 127.0.0.1 that answers from a data folder. An article address
// /s?__biz=..&mid=M&idx=I&.. is the page s/M_I.html of the folder; any other path is the file of
// that name in the folder (a missing .html is tried too).
// Start it as: mono WxServer.exe <data folder> <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace WxServer
{
    public class WxServer
    {
        private readonly string folder;
        private readonly HttpListener listener = new HttpListener();

        public WxServer(string folder, int port)
        {
            this.folder = folder;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            string file = path == "/s"
                ? Path.Combine(folder, "s", request.QueryString["mid"] + "_" + request.QueryString["idx"] + ".html")
                : Path.Combine(folder, path.TrimStart('/'));
            if (!File.Exists(file) && File.Exists(file + ".html"))
            {
                file += ".html";
            }
            using (HttpListenerResponse response = context.Response)
            {
                if (!File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] body = File.ReadAllBytes(file);
                response.ContentType = ContentTypes.TryGetValue(Path.GetExtension(file).ToLowerInvariant(), out string type) ? type : "application/octet-stream";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        private static readonly Dictionary<string, string> ContentTypes = new Dictionary<string, string>
        {
            { ".html", "text/html; charset=utf-8" },
            { ".json", "application/json; charset=utf-8" },
            { ".png", "image/png" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".gif", "image/gif" },
        };
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            WxServer server = new WxServer(args[0], int.Parse(args[1]));
            server.Start();
            Console.WriteLine("WeChat stand-in: http://127.0.0.1:" + args[1] + "/ serving " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
