using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wechatSaver.Tests
{
    public class DownloadTests
    {
        /// <summary>
        /// Decoded from base64 and written as img/a.png, the one picture both pages point to.
        /// </summary>
        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAYAAACp8Z5+AAAAEklEQVR4nGM4ISf3HxkzkC4AAEG4IDH7NXtmAAAAAElFTkSuQmCC";

        /// <summary>
        /// Twenty-five city names, each appearing once, placed ahead of the five 咖啡 in the first
        /// page.
        /// </summary>
        private const string Cities = "北京，上海，广州，深圳，杭州，南京，天津，重庆，成都，武汉，西安，苏州，长沙，郑州，青岛，大连，厦门，宁波，济南，合肥，福州，昆明，贵阳，南宁，兰州。";

        private string saveDir;

        /// <summary>Two articles served by the WeChat stand-in, with one and two images, imported.</summary>
        private MultiDownForm Prepared()
        {
            string wxdir = Ui.TempDir();
            Directory.CreateDirectory(Path.Combine(wxdir, "img"));
            File.WriteAllBytes(Path.Combine(wxdir, "img", "a.png"), Convert.FromBase64String(Png));
            string wx = Ui.StartWx(wxdir);
            string img = "<img data-src=\"" + wx + "/img/a.png\" data-type=\"png\">";
            Ui.WritePage(wxdir, "100", "1", "春天的故事", "<p>" + Cities + "咖啡咖啡，咖啡。咖啡和咖啡</p>" + img);
            Ui.WritePage(wxdir, "100", "2", "夏日广告", "<p>夏天 喝 冰水</p>" + img + img);
            var arts = new List<Article>
            {
                Ui.Art("测试号", "春天的故事", "2021-03-01 08:00", "1"),
                Ui.Art("测试号", "夏日广告", "2021-03-01 08:00", "2"),
            };
            arts[0].url = wx + "/s?__biz=MzA&mid=100&idx=1&sn=aa";
            arts[1].url = wx + "/s?__biz=MzA&mid=100&idx=2&sn=bb";
            string db = Ui.WriteDb(arts);
            saveDir = Ui.TempDir();
            MultiDownForm form = Ui.Open();
            form.Choose("folderBrowserDialog1", saveDir, "button1");
            form.Choose("openFileDialog1", db, "btn_loaddb");
            form.Find<TextBox>("txb_waitseconds").Text = "0";
            return form;
        }

        private string Html(int idx)
        {
            // Pages are expected under save folder/account/html, named by publish date and time
            // plus the article index.
            return Path.Combine(saveDir, "测试号", "html", "20210301_080000_" + idx + ".html");
        }

        private static void Download(MultiDownForm form)
        {
            form.Press("btn_start");
            Ui.PumpUntil(() => form.Find<Label>("label_report").Text == "下载完成");
        }

        [Fact]
        public void DownloadSavesPagesImagesCountsAndPdfs()
        {
            using (var form = Prepared())
            {
                Download(form);
                string page = File.ReadAllText(Html(2));
                // The second image of page 2 is expected as the local file
                // 20210301_080000_2_2.png, while the data-src attribute stays in place.
                Assert.Contains("src=\"20210301_080000_2_2.png\"", page);
                Assert.Contains("data-src=", page);
                Assert.True(File.Exists(Path.Combine(saveDir, "测试号", "html", "20210301_080000_2_1.png")));

                var saved = new LinqHelper().GetArtListByBizName("测试号").OrderBy(a => a.artidx).ToList();
                // One image in the first page and two in the second.
                Assert.Equal(new[] { 1, 2 }, saved.Select(a => a.countofimages));
                Assert.True(saved[1].countofwords > 0);
                // The most frequent word leads the top words, though it comes last in the page.
                Assert.StartsWith("(咖啡,5)", saved[0].taglist);
                // The word cloud reads the top words back.
                form.Press("dbtn_drawWordCloud");
                Assert.NotNull(form.Find<PictureBox>("dpb_wordcloud").Image);

                for (int idx = 1; idx <= 2; idx++)
                {
                    string pdf = Path.Combine(saveDir, "测试号", "pdf", "20210301_080000_" + idx + ".pdf");
                    // pdftotext must be on the path. The "-" argument sends the text to standard
                    // output, which is read to the end before waiting.
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Contains(idx == 1 ? "春天的故事" : "夏日广告", text);
                }
                form.Press("btn_readdowned");
                Ui.WaitOpened(Path.Combine(saveDir, "测试号"));
            }
        }

        [Fact]
        public void PausedDownloadResumesWithWhatIsMissing()
        {
            using (var form = Prepared())
            {
                form.Find<CheckBox>("ckb_transferpdf").Checked = false;
                // A one-second wait keeps the run between the two articles long enough to cancel
                // it there.
                form.Find<TextBox>("txb_waitseconds").Text = "1";
                form.Press("btn_start");
                Ui.PumpUntil(() => form.Find<Label>("label_report").Text == "Html 1/2");
                form.Press("button_cancel");
                Ui.PumpUntil(() => form.Find<Label>("label_report").Text.StartsWith("已暂停"));
                Assert.True(File.Exists(Html(1)));
                Assert.False(File.Exists(Html(2)));
                DateTime first = File.GetLastWriteTimeUtc(Html(1));

                Download(form);
                Assert.True(File.Exists(Html(2)));
                // An unchanged write time shows that the resumed run skipped the page already
                // saved.
                Assert.Equal(first, File.GetLastWriteTimeUtc(Html(1)));
            }
        }

        [Fact]
        public void MissingConverterLeadsToThePatchAndTheTest()
        {
            string converter = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "transfer.exe");
            // The converter is moved aside for the test, and the finally block puts it back
            // whatever happens.
            File.Move(converter, converter + ".bak");
            try
            {
                using (var form = Prepared())
                {
                    Download(form);
                    form.Press("btn_setuppack");
                    Assert.True(form.Find<Panel>("panel_configfix").Visible);
                    Assert.True(form.Find<Panel>("panel_test").Visible);
                    Assert.Equal("测试失败，请先安装补丁并重启软件", Ui.Message(() => form.Press("btn_set")));
                    File.Move(converter + ".bak", converter);
                    Assert.Equal("测试成功，可以转PDF了", Ui.Message(() => form.Press("btn_set")));
                    File.Move(converter, converter + ".bak");
                    // A wrapper that writes 300000 bytes of x to standard error and then runs the
                    // real converter; the test still expects success.
                    File.WriteAllText(converter, "#!/bin/sh\nhead -c 300000 /dev/zero | tr '\\0' x >&2\nexec \"$0.bak\" \"$@\"\n");
                    Process.Start("chmod", "+x " + converter).WaitForExit();
                    Assert.Equal("测试成功，可以转PDF了", Ui.Message(() => form.Press("btn_set")));
                }
            }
            finally
            {
                if (File.Exists(converter + ".bak"))
                {
                    // Whatever sits at the converter path, the wrapper or nothing, is removed
                    // before the original is moved back; File.Delete does not throw on a missing
                    // file.
                    File.Delete(converter);
                    File.Move(converter + ".bak", converter);
                }
            }
        }
    }
}
