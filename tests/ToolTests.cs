using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;

namespace wechatSaver.Tests
{
    public class ToolTests
    {
        private string htmlDir;

        /// <summary>Three articles imported, the first two downloaded; the second title holds : and ?.</summary>
        private MultiDownForm Prepared()
        {
            var arts = new List<Article>
            {
                Ui.Art("测试号", "春天的故事", "2021-03-01 08:00", "1"),
                Ui.Art("测试号", "夏日:广告?", "2021-03-01 08:00", "2"),
                Ui.Art("测试号", "秋天来了", "2021-03-05 20:30", "1"),
            };
            arts[2].readcount = 300;
            arts[2].likecount = 7;
            string db = Ui.WriteDb(arts);
            string saveDir = Ui.TempDir();
            htmlDir = Path.Combine(saveDir, "测试号", "html");
            Directory.CreateDirectory(htmlDir);
            File.WriteAllText(Path.Combine(htmlDir, "20210301_080000_1.html"), "<html><body><div id=\"js_content\"><p>咖啡</p><img alt=\"冰水\"></div></body></html>");
            File.WriteAllText(Path.Combine(htmlDir, "20210301_080000_2.html"), "<html><body><div id=\"js_content\"><p>夏天 喝 冰水</p></div></body></html>");
            MultiDownForm form = Ui.Open();
            form.Choose("folderBrowserDialog1", saveDir, "button1");
            form.Choose("openFileDialog1", db, "btn_loaddb");
            return form;
        }

        private string[] Pages()
        {
            return Directory.GetFiles(htmlDir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static void Search(MultiDownForm form, string word)
        {
            form.Find<TextBox>("txb_searchword").Text = word;
            form.Press("dbtn_searchwrod");
            Ui.PumpUntil(() => form.Find<Button>("dbtn_searchwrod").Enabled);
        }

        [Fact]
        public void RenameAddsTitlesOnce()
        {
            using (var form = Prepared())
            {
                form.Press("btn_htmlrename1");
                Assert.True(form.Find<Panel>("panel_htmlrename").Visible);
                Assert.Contains("时间_序号_标题", form.Find<TextBox>("textBox1").Text);
                var titan = form.Find<TextBox>("txb_titan");
                string[] renamed = { "20210301_080000_1_春天的故事.html", "20210301_080000_2_夏日_广告_.html" };
                for (int n = 2; n >= 0; n -= 2)
                {
                    form.Press("btn_htmlrename2");
                    Ui.PumpUntil(() => titan.Text == "Html加标题完成，共改名" + n + "篇");
                    Assert.Equal(renamed, Pages());
                }
                // Renamed pages are still found.
                Search(form, "咖啡");
                Assert.Equal(renamed[0], form.Find<DataGridView>("grv_searchresult").Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void SearchListsPagesHoldingTheWordAndSavesThem()
        {
            using (var form = Prepared())
            {
                var grid = form.Find<DataGridView>("grv_searchresult");
                var list = form.Find<ListBox>("lstbox_searchresult");
                Assert.Equal("请输入关键字", Ui.Message(() => form.Press("dbtn_searchwrod")));

                // The word in the second page's text, not the first page's markup.
                Search(form, "冰水");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("夏日:广告?", grid.Rows[0].Cells[0].Value);
                Assert.Equal("20210301_080000_2.html", grid.Rows[0].Cells[1].Value);
                Assert.Equal("搜索了2篇已下载的文章，找到1篇", form.Find<Label>("lbl_serachinfo").Text);
                Assert.True(form.Find<Button>("btn_savesearchresult").Visible);

                string txt = Path.Combine(Ui.TempDir(), "result.txt");
                form.Choose("saveFileDialog2", txt, "btn_savesearchresult");
                Assert.Equal("夏日:广告?  " + Path.Combine(htmlDir, "20210301_080000_2.html"), File.ReadAllText(txt));

                Search(form, "不存在的词");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(list.Items);
                Assert.EndsWith("找到0篇", form.Find<Label>("lbl_serachinfo").Text);
            }
        }

        [Fact]
        public void ExportWritesTheAccountsArticlesToExcel()
        {
            using (var form = Prepared())
            {
                var name = form.Find<TextBox>("txb_searchbizname");
                Assert.Equal("请输入公众号名称", Ui.Message(() => form.Press("dbtn_exploreExcel")));
                name.Text = "别的号";
                Assert.Equal("数据文件中没有此公众号的文章", Ui.Message(() => form.Press("dbtn_exploreExcel")));

                name.Text = "测试号";
                string xlsx = Path.Combine(Ui.TempDir(), "测试号.xlsx");
                Assert.Equal("导出成功", Ui.Message(() => form.Choose("saveFileDialog1", xlsx, "dbtn_exploreExcel")));
                var rows = MiniExcel.Query(xlsx, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
                Assert.Equal(new[] { "秋天来了", "春天的故事", "夏日:广告?" }, rows.Select(r => r["标题"]));
                Assert.Equal(new[] { "发布时间", "位置", "标题", "地址", "阅读数", "点赞数", "赞赏数", "留言数", "字数", "图片数" }, rows[0].Keys);
                Assert.Equal("2021-03-05 20:30:00", rows[0]["发布时间"]);
                Assert.Equal(300.0, System.Convert.ToDouble(rows[0]["阅读数"]));
                Assert.Equal(7.0, System.Convert.ToDouble(rows[0]["点赞数"]));
                Assert.StartsWith("http://127.0.0.1/s/", (string)rows[2]["地址"]);
            }
        }

        [Fact]
        public void SoftwareLinkOpensItsPage()
        {
            Properties.Settings.Default.softurl = "http://127.0.0.1:9/soft";
            using (var form = Ui.Open())
            {
                form.ClickLink("linkLabel7");
                Ui.WaitOpened("http://127.0.0.1:9/soft");
            }
        }
    }
}
