// Stand-in for WeChat's servers (the article pages and the image host, an account's history list,
// its messages, an article's counts and comments), which can't be had here: a small HTTP server on
// 127.0.0.1 that answers from a data folder laid out as:
//   msglist.json   {"nickname": "<account name>", "list": [<message>, ...]}, newest first; a message
//                  is {"comm_msg_info": {id, type, datetime, content}, "app_msg_ext_info": {title,
//                  digest, content_url, del_flag, multi_app_msg_item_list: [{title, digest,
//                  content_url, del_flag}, ...]}}, with content_url a path such as
//                  /s?__biz=..&mid=M&idx=I&sn=..; the server hands it out on its own address,
//                  HTML-escaped.
//   s/M_I.html     the article page of /s?__biz=..&mid=M&idx=I&..
//   s/M_I.json     its counts and comments: {read_num, like_num, old_like_num, reward_total_count,
//                  comment_id, comments: [{nick_name, content, like_num, create_time,
//                  reply: {reply_list: [{content}]}}, ...]}
//   anything else  the file of that path (a missing .html is tried too), e.g. images.
// /mp/profile_ext?action=home is the history page naming the account (var nickname = "..");
// action=getmsg answers count messages from offset; /mp/getappmsgext answers the counts of the
// article of mid and idx; /mp/appmsg_comment?action=getcomment its comments from offset, limit many,
// when comment_id is the article's. A /mp/ request without key is answered ret -3.
// Start it as: mono WxServer.exe <data folder> <port>
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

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
            if (path.StartsWith("/mp/"))
            {
                using (HttpListenerResponse response = context.Response)
                {
                    string text;
                    try
                    {
                        text = Mp(path, request.QueryString, request.Url.GetLeftPart(UriPartial.Authority));
                    }
                    catch (FileNotFoundException)
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    byte[] body = Encoding.UTF8.GetBytes(text);
                    response.ContentType = text.StartsWith("<") ? "text/html; charset=utf-8" : "application/json; charset=utf-8";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                return;
            }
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

        /// <summary>The answer to a /mp/ request, from the folder and the request's arguments.</summary>
        private string Mp(string path, System.Collections.Specialized.NameValueCollection q, string self)
        {
            if (string.IsNullOrEmpty(q["key"]))
            {
                return "{\"ret\":-3,\"errmsg\":\"no session\",\"base_resp\":{\"ret\":-3}}";
            }
            if (path == "/mp/profile_ext")
            {
                JObject account = JObject.Parse(File.ReadAllText(Path.Combine(folder, "msglist.json")));
                string nickname = HttpUtility.HtmlEncode((string)account["nickname"]);
                if (q["action"] == "home")
                {
                    return "<html><head><meta charset=\"utf-8\"><title>" + nickname + "</title></head><body><script>var nickname = \"" + nickname + "\" || \"\";</script></body></html>";
                }
                JArray all = (JArray)account["list"];
                int offset = int.Parse(q["offset"] ?? "0");
                List<JToken> msgs = all.Skip(offset).Take(int.Parse(q["count"] ?? "10")).Select(m => m.DeepClone()).ToList();
                foreach (JValue url in msgs.SelectMany(m => m.SelectTokens("app_msg_ext_info.content_url").Concat(m.SelectTokens("app_msg_ext_info.multi_app_msg_item_list[*].content_url"))).ToList())
                {
                    url.Value = HttpUtility.HtmlEncode(self + (string)url);
                }
                return new JObject
                {
                    ["ret"] = 0,
                    ["errmsg"] = "ok",
                    ["msg_count"] = msgs.Count,
                    ["can_msg_continue"] = offset + msgs.Count < all.Count ? 1 : 0,
                    ["general_msg_list"] = new JObject { ["list"] = new JArray(msgs) }.ToString(Newtonsoft.Json.Formatting.None),
                    ["next_offset"] = offset + msgs.Count,
                }.ToString();
            }
            string file = Path.Combine(folder, "s", (q["mid"] ?? q["appmsgid"]) + "_" + q["idx"] + ".json");
            JObject art = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
            if (path == "/mp/getappmsgext")
            {
                return new JObject
                {
                    ["base_resp"] = new JObject { ["ret"] = 0 },
                    ["appmsgstat"] = new JObject { ["read_num"] = art["read_num"] ?? 0, ["like_num"] = art["like_num"] ?? 0, ["old_like_num"] = art["old_like_num"] ?? 0 },
                    ["reward_total_count"] = art["reward_total_count"] ?? 0,
                }.ToString();
            }
            JArray comments = q["comment_id"] == (string)art["comment_id"] ? (JArray)art["comments"] ?? new JArray() : new JArray();
            return new JObject
            {
                ["base_resp"] = new JObject { ["ret"] = 0 },
                ["elected_comment"] = new JArray(comments.Skip(int.Parse(q["offset"] ?? "0")).Take(int.Parse(q["limit"] ?? "100"))),
                ["elected_comment_total_cnt"] = comments.Count,
            }.ToString();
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
