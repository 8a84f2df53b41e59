using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace wechatSaver.Tests
{
    public class WxDataTests
    {
        private const string Settings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        private string wx, wxdir, saveDir;
        private int port;

        /// <summary>
        /// An account of twelve messages, one a day from 2021-03-12 back to 03-01 at 08:00: the newest
        /// a push of two articles, the second deleted, then a text and an image; 准备 pressed and the
        /// history list request sent through the proxy as the client does.
        /// </summary>
        private MultiDownForm Prepared()
        {
            wxdir = Ui.TempDir();
            var list = new JArray();
            for (int d = 12; d >= 1; d--)
            {
                int type = d == 11 ? 1 : d == 10 ? 3 : 49;
                var msg = new JObject { ["comm_msg_info"] = new JObject { ["id"] = d, ["type"] = type, ["content"] = type == 1 ? "文字&amp;消息" : "",
                    ["datetime"] = new DateTimeOffset(new DateTime(2021, 3, d, 8, 0, 0)).ToUnixTimeSeconds() } };
                if (type == 49)
                {
                    msg["app_msg_ext_info"] = Item(d, 1, "第" + d + "天", 1);
                }
                list.Add(msg);
            }
            list[0]["app_msg_ext_info"]["multi_app_msg_item_list"] = new JArray(Item(12, 2, "已删除", 0));
            File.WriteAllText(Path.Combine(wxdir, "msglist.json"), new JObject { ["nickname"] = "测试号", ["list"] = list }.ToString());
            wx = Ui.StartWx(wxdir);
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var settings = (ApplicationSettingsBase)typeof(MultiDownForm).Assembly.GetType("wechatSaver.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["wxhost"] = wx;
            settings["proxyport"] = port;
            saveDir = Ui.TempDir();
            MultiDownForm form = Ui.Open();
            form.Choose("folderBrowserDialog1", saveDir, "button1");
            Assert.Equal("请先点“准备”，再在电脑微信中打开公众号的历史文章列表", Ui.Message(() => form.Press("btn_allart")));
            form.Press("btn_startListen");
            Get(wx + "/mp/profile_ext?action=home&__biz=MzA%3D&scene=124&uin=MTIz&key=k%2B1&pass_ticket=p1");
            Ui.PumpUntil(() => Right(form).Contains("key=k+1"), 10);
            return form;
        }

        private static JObject Item(int mid, int idx, string title, int del)
        {
            return new JObject { ["title"] = title, ["digest"] = "摘要", ["content_url"] = "/s?__biz=MzA=&mid=" + mid + "&idx=" + idx + "&sn=s" + mid, ["del_flag"] = del };
        }

        /// <summary>A GET sent to the proxy as the WeChat client sends it.</summary>
        private string Get(string url)
        {
            using (var client = new System.Net.Sockets.TcpClient("127.0.0.1", port))
            {
                byte[] head = System.Text.Encoding.ASCII.GetBytes("GET " + url + " HTTP/1.1\r\nHost: " + new Uri(url).Authority + "\r\n\r\n");
                client.GetStream().Write(head, 0, head.Length);
                return new StreamReader(client.GetStream()).ReadToEnd();
            }
        }

        private static string Right(MultiDownForm form) => form.Find<TextBox>("txb_right").Text;

        private static string[] List(MultiDownForm form, string button)
        {
            form.Press(button);
            Ui.PumpUntil(() => form.Find<Button>("btn_allart").Enabled);
            return new LinqHelper(TotalConfig.newDbPath).GetArtList().Select(a => a.pubdate + "/" + a.artidx + "/" + a.arttype + "/" + a.delflag + "/" + a.title).ToArray();
        }

        [Fact]
        public void ArticleListIsPagedIntoTheAccountsDataFile()
        {
            using (var form = Prepared())
            {
                string[] arts = List(form, "btn_allart");
                Assert.Equal(13, arts.Length);
                Assert.Equal(new[] { "2021-03-12/1/49/1/第12天", "2021-03-12/2/49/0/已删除", "2021-03-11/1/1//文字&消息", "2021-03-10/1/3//", "2021-03-09/1/49/1/第9天" }, arts.Take(5));
                Assert.Equal(Path.Combine(saveDir, "测试号"), Path.GetDirectoryName(TotalConfig.newDbPath));
                Assert.Equal(wx + "/s?__biz=MzA=&mid=12&idx=2&sn=s12", new LinqHelper(TotalConfig.newDbPath).GetArtList()[1].url);
                form.Press("btn_loaddaochu");
                Assert.Equal("当前公众号：测试号", form.Find<Label>("lbl_nowbiz").Text);
                form.Press("button2");
            }
        }

        [Fact]
        public void RecentListsStopAtTheDateAndStopRestoresTheProxy()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Settings))
            {
                key.SetValue("ProxyEnable", 1);
                key.SetValue("ProxyServer", "oldproxy:3128");
            }
            using (var form = Prepared())
            {
                Assert.Equal("127.0.0.1:" + port, Registry.CurrentUser.OpenSubKey(Settings).GetValue("ProxyServer"));
                form.Find<DateTimePicker>("skinDateTimePicker_searchenddata").Value = new DateTime(2021, 3, 9);
                Assert.True(form.Find<RadioButton>("rdb_recent").Checked);
                Assert.Equal(new[] { "2021-03-12", "2021-03-11", "2021-03-10", "2021-03-09" }, List(form, "btn_allart").Select(a => a.Substring(0, 10)).Distinct());
                Assert.Equal(11, List(form, "btn_getrecent").Length);

                form.Press("button2");
                RegistryKey settings = Registry.CurrentUser.OpenSubKey(Settings);
                Assert.Equal("oldproxy:3128", settings.GetValue("ProxyServer"));
                Assert.Equal(1, settings.GetValue("ProxyEnable"));
                Assert.Throws<System.Net.Sockets.SocketException>(() => Get(wx + "/msglist.json"));

                form.Find<CheckBox>("ckb_xiufu").Checked = true;
                Assert.True(form.Find<Panel>("panel_xiufu").Visible);
                form.ClickLink("linkLabel2");
                Assert.Equal(0, Registry.CurrentUser.OpenSubKey(Settings).GetValue("ProxyEnable"));
                var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                string[] thumbs = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    form.Press("btn_resetcert");
                    store.Open(OpenFlags.ReadOnly);
                    thumbs[i] = store.Certificates.Cast<X509Certificate2>().Single(c => c.Subject == "CN=wechatSaver Capture Root").Thumbprint;
                    store.Close();
                }
                Assert.NotEqual(thumbs[0], thumbs[1]);
            }
        }

        [Fact]
        public void DownloadStoresAndShowsReadCountsAndComments()
        {
            using (var form = Prepared())
            {
                Ui.WritePage(wxdir, "12", "1", "第12天", "<p>正文</p><script>var comment_id = \"777\";</script>");
                File.WriteAllText(Path.Combine(wxdir, "s", "12_1.json"), "{read_num:1234,like_num:56,old_like_num:78,reward_total_count:3,comment_id:'777',comments:["
                    + "{nick_name:'读者甲',content:'写得好',like_num:9,create_time:1615000000,reply:{reply_list:[{content:'谢谢'}]}},{nick_name:'读者乙',content:'同意',like_num:2,create_time:1615000100}]}");
                List(form, "btn_allart");
                form.Press("btn_loaddaochu");
                form.Find<TextBox>("txb_filtertitle").Text = "第12天";
                form.Press("btn_confirmfilter");
                form.Find<TextBox>("txb_waitseconds").Text = "0";
                form.Find<CheckBox>("ckb_comment").Checked = true;
                Assert.StartsWith("请先在“生成数据”栏点“准备评论”", Ui.Message(() => form.Press("btn_start")));

                form.Press("btn_refreshArt");
                Get(wx + "/s?__biz=MzA%3D&mid=12&idx=1&sn=s12&uin=MTIz&key=k2&pass_ticket=p2");
                Ui.PumpUntil(() => Right(form).Contains("已获取文章参数"), 10);
                form.Press("btn_start");
                Ui.PumpUntil(() => form.Find<Label>("label_report").Text == "下载完成");
                form.Press("button2");

                Article art = new LinqHelper().GetArtList().Single(a => a.title == "第12天");
                Assert.Equal(new[] { 1234, 56, 78, 3, 2, 1615000100 }, new[] { art.readcount, art.likecount, art.oldlikecount, art.rewardcount, art.commentcount, art.lastcommenttime });
                Assert.Equal(new[] { "读者甲/写得好/9/1615000000/谢谢", "读者乙/同意/2/1615000100/" },
                    new LinqHelper().GetCommentByArt(art).Select(c => c.nickname + "/" + c.content + "/" + c.likecount + "/" + c.createtime + "/" + c.reply));
                string pdf = Path.Combine(saveDir, "测试号", "pdf", "20210312_080000_1.pdf");
                var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Contains("阅读 1234", text);
                Assert.Contains("作者回复: 谢谢", text);

                // The same article as a custom list, with no row in a data file: converted without counts.
                form.Find<TextBox>("txb_artlistFromPage").Text = "第12天 " + art.url;
                form.Find<TextBox>("txb_artsavedir").Text = "自定义";
                Ui.Message(() => form.Press("btn_setwaitdown"));
                form.Press("btn_start");
                Ui.PumpUntil(() => form.Find<Label>("label_report").Text == "下载完成");
                Assert.Equal("PDF 1/1", form.Find<Label>("lbl_pdfmsg").Text);
            }
        }
    }
}
