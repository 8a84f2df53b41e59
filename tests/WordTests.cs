using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace wechatSaver.Tests
{
    public class WordTests
    {
        /// <summary>Imports one article per title, with its saved page holding the body of the same place.</summary>
        private static MultiDownForm Imported(string[] titles, string[] bodies, string taglist = null)
        {
            var arts = titles.Select((t, i) => Ui.Art("测试号", t, "2021-03-0" + (i + 1) + " 08:00", "1")).ToList();
            arts.ForEach(a => a.taglist = taglist);
            string db = Ui.WriteDb(arts);
            MultiDownForm form = Ui.Open();
            TotalConfig.mainDir = Ui.TempDir();
            string html = Path.Combine(TotalConfig.mainDir, "测试号", "html");
            Directory.CreateDirectory(html);
            for (int i = 0; i < bodies.Length; i++)
            {
                File.WriteAllText(Path.Combine(html, "2021030" + (i + 1) + "_080000_1.html"),
                    "<html><body><div id=\"js_content\">" + bodies[i] + "</div></body></html>");
            }
            form.Choose("openFileDialog1", db, "btn_loaddb");
            for (Control c = Words(form); c != null; c = c.Parent)
            {
                if (c is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            return form;
        }

        private static DataGridView Words(Form form) => form.Find<DataGridView>("ddgr_word");

        /// <summary>Each listed word with its weight and article count, as "word weight count".</summary>
        private static string[] Rows(Form form) => Words(form).Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[3].Value).ToArray();

        /// <summary>Clicks a cell of the word's row and returns the titles grv_anyArt lists.</summary>
        private static string[] Click(Form form, string word, int column = 0)
        {
            DataGridView grid = Words(form);
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == word).Index;
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            return form.Find<DataGridView>("grv_anyArt").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void TitleWordsAreCountedPerTitle()
        {
            using (var form = Imported(new[] { "城市的夏天", "一杯咖", "啡的故事", "咖啡与城市" }, new string[0]))
            {
                form.Find<RadioButton>("rd_title").Checked = true;
                string[] rows = Rows(form);
                Assert.Equal("城市 2 2", rows[0]);
                // No word is made of the end of one title and the start of the next.
                Assert.Contains("咖啡 1 1", rows);
                Assert.All(rows, r => Assert.NotEqual("0", r.Split(' ')[2]));
                Assert.False(form.Find<Control>("grv_anyArt").Visible);
                Assert.Equal(new[] { "咖啡与城市", "城市的夏天" }, Click(form, "城市"));
                Assert.True(form.Find<Control>("grv_anyArt").Visible);
            }
        }

        [Fact]
        public void ContentWordsRankByTfIdfAndListTheirArticles()
        {
            string[] bodies = { "<p>咖啡，咖啡，咖啡，城市\t城市\r\n</p>", "<p>咖啡，咖啡，咖啡，夏天</p>", "<p>咖啡，咖啡，咖啡</p>" };
            using (var form = Imported(new[] { "一", "二", "三" }, bodies))
            {
                form.Find<RadioButton>("rd_title").Checked = true;
                form.Find<RadioButton>("rd_content").Checked = true;
                Assert.False(form.Find<GroupBox>("groupBox1").Enabled);
                Ui.PumpUntil(() => form.Find<GroupBox>("groupBox1").Enabled);
                string[] rows = Rows(form);
                // 咖啡 is the most frequent, but it is in every article.
                Assert.Equal(new[] { "城市", "夏天", "咖啡" }, rows.Select(r => r.Split(' ')[0]));
                Assert.EndsWith(" 1", rows[0]);
                Assert.EndsWith(" 3", rows[2]);
                Assert.Equal(new[] { "一" }, Click(form, "城市"));
                Assert.Equal(new[] { "三", "二", "一" }, Click(form, "咖啡"));
                // Non-blank characters only: tabs and line breaks are not counted.
                Assert.Equal(new[] { 13, 11, 8 }, AnalyseHelper.analyseArtList.OrderBy(a => a.pubstamp).Select(a => a.countofwords));
            }
        }

        [Fact]
        public void WordCloudDrawsOnlyTheCheckedWords()
        {
            AnalyseHelper.analyseArtList = null;
            using (var form = Ui.Open())
            {
                Assert.Equal("请先导入数据文件", Ui.Message(() => form.Press("dbtn_drawWordCloud")));
            }
            using (var form = Imported(new[] { "咖啡时光", "城市夜晚" }, new string[0], "(咖啡,20)\r\n(城市,10)\r\n(夜晚,5)\r\n"))
            {
                PictureBox box = form.Find<PictureBox>("dpb_wordcloud");
                form.Press("dbtn_drawWordCloud");
                Bitmap all = new Bitmap(box.Image);
                form.Find<RadioButton>("rd_title").Checked = true;
                Click(form, "城市", 2);
                Assert.True((bool)Words(form).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "城市").Cells[2].Value);
                form.Press("dbtn_drawWordCloud");
                Bitmap one = new Bitmap(box.Image);
                Assert.InRange(Ink(one), 1, Ink(all) - 1);
                Click(form, "城市", 2);
                form.Press("dbtn_drawWordCloud");
                Assert.Equal(Ink(all), Ink(new Bitmap(box.Image)));
            }
        }

        /// <summary>How many pixels are not white.</summary>
        private static int Ink(Bitmap bmp)
        {
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    n += bmp.GetPixel(x, y).ToArgb() == Color.White.ToArgb() ? 0 : 1;
                }
            }
            return n;
        }
    }
}
