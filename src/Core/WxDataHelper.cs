using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace wechatSaver.Core
{
    /// <summary>
    /// The keys of a request that the WeChat client sent for an account, as the capture proxy saw
    /// it: the account's __biz and the reader's uin, key and pass_ticket (and appmsg_token where the
    /// address has one).
    /// </summary>
    public class WxKeys
    {
        public string biz;
        public string uin;
        public string key;
        public string pass_ticket;
        public string appmsg_token;

        /// <summary>The keys of a request for an account's history list (profile_ext, action home), else null.</summary>
        public static WxKeys FromHome(string url)
        {
            return Parse(url, "/mp/profile_ext", q => q["action"] == "home");
        }

        /// <summary>The keys of a request for one of an account's articles (/s with a mid), else null.</summary>
        public static WxKeys FromArt(string url)
        {
            return Parse(url, "/s", q => !string.IsNullOrEmpty(q["mid"]));
        }

        private static WxKeys Parse(string url, string path, Func<NameValueCollection, bool> match)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.AbsolutePath != path)
            {
                return null;
            }
            NameValueCollection q = HttpUtility.ParseQueryString(uri.Query);
            if (!match(q) || string.IsNullOrEmpty(q["__biz"]) || string.IsNullOrEmpty(q["uin"]) || string.IsNullOrEmpty(q["key"]))
            {
                return null;
            }
            return new WxKeys { biz = q["__biz"], uin = q["uin"], key = q["key"], pass_ticket = q["pass_ticket"] ?? "", appmsg_token = q["appmsg_token"] ?? "" };
        }

        /// <summary>The reader's keys as address arguments.</summary>
        public string Query()
        {
            return "uin=" + Uri.EscapeDataString(uin) + "&key=" + Uri.EscapeDataString(key) + "&pass_ticket=" + Uri.EscapeDataString(pass_ticket);
        }
    }

    /// <summary>
    /// Reads an account's name and article list, and an article's read counts and comments, from
    /// WeChat at wxhost with the keys the capture proxy kept.
    /// </summary>
    public static class WxDataHelper
    {
        /// <summary>The account's name, from its history page.</summary>
        public static string GetNickname(string wxhost, WxKeys keys)
        {
            string html = WebHelper.GetHtml(wxhost + "/mp/profile_ext?action=home&__biz=" + Uri.EscapeDataString(keys.biz) + "&" + keys.Query());
            Match m = Regex.Match(html, "var nickname = \"(.*?)\"");
            if (!m.Success || m.Groups[1].Value.Length == 0)
            {
                throw new Exception("历史文章列表已失效");
            }
            return HttpUtility.HtmlDecode(m.Groups[1].Value);
        }

        /// <summary>
        /// Pages through the account's messages, newest first, ten at a time: all of them, those
        /// published on startdate ("yyyy-MM-dd") or later, or only the first page.
        /// </summary>
        public static List<Article> GetArtList(string wxhost, WxKeys keys, string bizname, string startdate, bool onepage, Action<string> report)
        {
            List<Article> arts = new List<Article>();
            int offset = 0;
            while (true)
            {
                JObject page = JObject.Parse(WebHelper.GetHtml(wxhost + "/mp/profile_ext?action=getmsg&__biz=" + Uri.EscapeDataString(keys.biz)
                    + "&offset=" + offset + "&count=10&" + keys.Query() + "&f=json"));
                if ((int?)page["ret"] != 0)
                {
                    throw new Exception((string)page["errmsg"]);
                }
                bool past = false;
                foreach (JToken msg in JObject.Parse((string)page["general_msg_list"])["list"])
                {
                    JToken info = msg["comm_msg_info"];
                    string stamp = (string)info["datetime"];
                    string date = DateTimeOffset.FromUnixTimeSeconds(long.Parse(stamp)).LocalDateTime.ToString("yyyy-MM-dd");
                    if (startdate != null && string.Compare(date, startdate) < 0)
                    {
                        past = true;
                        break;
                    }
                    string type = (string)info["type"];
                    JToken ext = msg["app_msg_ext_info"];
                    if (type != "49" || ext == null)
                    {
                        arts.Add(new Article { bizname = bizname, title = HttpUtility.HtmlDecode((string)info["content"] ?? ""), pubstamp = stamp, pubdate = date, artidx = "1", arttype = type });
                        continue;
                    }
                    // The head article, then the others of the same push at positions 2, 3, ...
                    List<JToken> items = new List<JToken> { ext };
                    items.AddRange(ext["multi_app_msg_item_list"] ?? new JArray());
                    for (int i = 0; i < items.Count; i++)
                    {
                        arts.Add(new Article
                        {
                            bizname = bizname,
                            title = HttpUtility.HtmlDecode((string)items[i]["title"]),
                            digest = HttpUtility.HtmlDecode((string)items[i]["digest"]),
                            url = HttpUtility.HtmlDecode((string)items[i]["content_url"]),
                            pubstamp = stamp,
                            pubdate = date,
                            artidx = (i + 1).ToString(),
                            arttype = type,
                            delflag = (string)items[i]["del_flag"],
                        });
                    }
                }
                report("已获取" + arts.Count + "篇");
                if (past || onepage || (int)page["can_msg_continue"] != 1)
                {
                    return arts;
                }
                offset = (int)page["next_offset"];
            }
        }

        /// <summary>
        /// Sets the article's read, like, reward and comment counts from getappmsgext and
        /// appmsg_comment and returns its comments; html is the article's page, which names its
        /// comment_id.
        /// </summary>
        public static List<Comment> GetReadComment(string wxhost, WxKeys keys, Article art, string html)
        {
            NameValueCollection q = HttpUtility.ParseQueryString(new Uri(art.url).Query);
            string args = "__biz=" + Uri.EscapeDataString(q["__biz"]) + "&idx=" + q["idx"] + "&" + keys.Query();
            JObject ext = JObject.Parse(WebHelper.PostHtml(wxhost + "/mp/getappmsgext?" + args + "&mid=" + q["mid"] + "&sn=" + q["sn"]
                + "&appmsg_token=" + Uri.EscapeDataString(keys.appmsg_token) + "&f=json", "is_only_read=1"));
            if ((int?)ext["base_resp"]?["ret"] != 0)
            {
                throw new Exception("阅读数获取失败，请重新准备评论");
            }
            art.readcount = (int?)ext["appmsgstat"]?["read_num"] ?? 0;
            art.likecount = (int?)ext["appmsgstat"]?["like_num"] ?? 0;
            art.oldlikecount = (int?)ext["appmsgstat"]?["old_like_num"] ?? 0;
            art.rewardcount = (int?)ext["reward_total_count"] ?? 0;
            List<Comment> comments = new List<Comment>();
            Match m = Regex.Match(html, "var comment_id = \"(\\d+)\"");
            if (m.Success)
            {
                JObject cmt = JObject.Parse(WebHelper.GetHtml(wxhost + "/mp/appmsg_comment?action=getcomment&" + args + "&appmsgid=" + q["mid"]
                    + "&comment_id=" + m.Groups[1].Value + "&offset=0&limit=100&f=json"));
                foreach (JToken c in cmt["elected_comment"] ?? new JArray())
                {
                    comments.Add(new Comment
                    {
                        artid = art.id,
                        nickname = (string)c["nick_name"],
                        content = (string)c["content"],
                        likecount = (int?)c["like_num"] ?? 0,
                        createtime = (int?)c["create_time"] ?? 0,
                        reply = string.Join("\n", (c["reply"]?["reply_list"] ?? new JArray()).Select(r => (string)r["content"])),
                    });
                }
                art.commentcount = (int?)cmt["elected_comment_total_cnt"] ?? comments.Count;
            }
            art.lastcommenttime = comments.Count == 0 ? 0 : comments.Max(c => c.createtime);
            return comments;
        }
    }
}
