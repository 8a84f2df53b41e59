using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using wechatSaver.Core;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 自定义列表

        /// <summary>The page that 打开 fetched, where 提取文章 looks for article links.</summary>
        private string menuPageHtml = "";

        private void btn_FetchArtlistFromPage_Click(object sender, EventArgs e)
        {
            string url = txb_artPageUrl.Text.Trim();
            browser_wxmenu.Url = url;
            menuPageHtml = WebHelper.GetHtml(url);
            btn_getMenu.Visible = true;
            btn_openwxpage.Visible = true;
        }

        private void btn_getMenu_Click(object sender, EventArgs e)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(menuPageHtml);
            Uri pageUri = new Uri(txb_artPageUrl.Text.Trim());
            List<string> lines = new List<string>();
            foreach (HtmlNode link in doc.DocumentNode.SelectNodes("//a[@href]") ?? Enumerable.Empty<HtmlNode>())
            {
                Uri href = new Uri(pageUri, HtmlEntity.DeEntitize(link.GetAttributeValue("href", "")));
                // Article addresses are /s?__biz=..&mid=.. or the short /s/.. form.
                bool isArt = href.AbsolutePath == "/s" ? href.Query.Contains("mid=") : href.AbsolutePath.StartsWith("/s/");
                string line = HtmlEntity.DeEntitize(link.InnerText).Trim() + " " + href.AbsoluteUri;
                if (isArt && !lines.Contains(line))
                {
                    lines.Add(line);
                }
            }
            txb_artlistFromPage.Text = string.Join("\r\n", lines);
            MessageBox.Show("共提取" + lines.Count + "篇文章");
        }

        private void btn_setwaitdown_Click(object sender, EventArgs e)
        {
            string bizname = txb_artsavedir.Text.Trim();
            if (bizname.Length == 0)
            {
                MessageBox.Show("请填写保存目录名");
                return;
            }
            // One time for the whole list; each article's position in it keeps the file names apart.
            string pubstamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString();
            List<Article> arts = new List<Article>();
            foreach (string line in txb_artlistFromPage.Lines.Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                int sep = line.LastIndexOf(' ');
                arts.Add(new Article
                {
                    bizname = bizname,
                    title = sep > 0 ? line.Substring(0, sep) : "",
                    url = line.Substring(sep + 1),
                    pubstamp = pubstamp,
                    artidx = (arts.Count + 1).ToString(),
                });
            }
            downArtList = arts;
            lbl_nowbiz.Text = "当前公众号：" + bizname;
            txb_daoru.Text = "共" + arts.Count + "篇";
            btn_start.Visible = true;
            MessageBox.Show("已导入" + arts.Count + "篇，请到“批量下载”栏开始下载");
        }

        private void btn_openwxpage_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenWithShell(txb_artPageUrl.Text.Trim());
        }

        private void btn_artlisthelpvideo_Click(object sender, EventArgs e)
        {
            CommonHelper.OpenWithShell(Properties.Settings.Default.tutorialurl);
        }

        #endregion
    }
}
