/*
 * Runs the custom-list path end to end against a local server standing in for WeChat: links are
 * pulled from a page, queued under a folder name and downloaded as HTML. Along the way it checks
 * that the buttons for the list page, the tutorial page and the save folder open the expected
 * targets.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using Xunit;

namespace wechatSaver.Tests
{
    public class CustomListTests
    {
        [Fact]
        public void LinksOfAPageAreExtractedAndDownloaded()
        {
            string wxdir = Ui.TempDir();
            string wx = Ui.StartWx(wxdir);
            Ui.WritePage(wxdir, "300", "1", "第一篇", "<p>一号正文</p>");
            Ui.WritePage(wxdir, "300", "2", "第二篇", "<p>二号正文</p>");
            // The page holds a relative link with &amp; escapes, an absolute link and a link
            // without __biz. The expected result makes the first link absolute on the server,
            // unescapes it and drops the third.
            File.WriteAllText(Path.Combine(wxdir, "list.html"), "<html><body><a href=\"/s?__biz=MzC&amp;mid=300&amp;idx=1&amp;sn=a\">第一篇 文章</a>"
                + "<a href=\"" + wx + "/s?__biz=MzC&mid=300&idx=2&sn=b\">第二篇</a><a href=\"/about.html\">关于</a></body></html>");
            string saveDir = Ui.TempDir();
            using (var form = Ui.Open())
            {
                form.Choose("folderBrowserDialog1", saveDir, "button1");
                form.Find<TextBox>("txb_artPageUrl").Text = wx + "/list.html";
                form.Press("btn_FetchArtlistFromPage");
                Assert.Equal(wx + "/list.html", form.Find<DSkinMiniblink>("browser_wxmenu").Url);
                form.Press("btn_openwxpage");
                Ui.WaitOpened(wx + "/list.html");
                // The tutorial button is pointed at the server through the user settings, so the
                // check stays local.
                wechatSaver.Properties.Settings.Default.tutorialurl = wx + "/tutorial.html";
                form.Press("btn_artlisthelpvideo");
                Ui.WaitOpened(wx + "/tutorial.html");
                Assert.Equal("共提取2篇文章", Ui.Message(() => form.Press("btn_getMenu")));
                Assert.Equal(new[] { "第一篇 文章 " + wx + "/s?__biz=MzC&mid=300&idx=1&sn=a", "第二篇 " + wx + "/s?__biz=MzC&mid=300&idx=2&sn=b" },
                    form.Find<TextBox>("txb_artlistFromPage").Lines);

                Assert.Equal("请填写保存目录名", Ui.Message(() => form.Press("btn_setwaitdown")));
                form.Find<TextBox>("txb_artsavedir").Text = "自定义";
                Ui.Message(() => form.Press("btn_setwaitdown"));
                form.Find<CheckBox>("ckb_transferpdf").Checked = false;
                form.Find<TextBox>("txb_waitseconds").Text = "0";
                form.Press("btn_start");
                Ui.PumpUntil(() => form.Find<Label>("label_report").Text == "下载完成");
                // Sorting by path gives a fixed order to match against the two bodies.
                string[] pages = Directory.GetFiles(Path.Combine(saveDir, "自定义", "html"), "*.html").OrderBy(p => p).ToArray();
                Assert.Equal(2, pages.Length);
                Assert.Contains("一号正文", File.ReadAllText(pages[0]));
                Assert.Contains("二号正文", File.ReadAllText(pages[1]));
                form.Press("btn_readdowned");
                Ui.WaitOpened(Path.Combine(saveDir, "自定义"));
            }
        }
    }
}
