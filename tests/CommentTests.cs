/*
 * Checks the comment tab on a database holding two articles and four comments. It covers the top
 * comments by likes, the replied ones, a text search and the refusal of a non-numeric count. Rows
 * joins each grid row's cell values with "|", so a comment without a reply ends in an empty last
 * field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace wechatSaver.Tests
{
    public class CommentTests
    {
        private static string[] Rows(MultiDownForm form)
        {
            return form.Find<DataGridView>("dgv_comment").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void CommentsAreListedByLikesRepliesAndText()
        {
            var arts = new List<Article> { Ui.Art("评论号", "第一篇", "2021-05-01 09:00", "1"), Ui.Art("评论号", "第二篇", "2021-05-02 09:00", "1") };
            string db = Ui.WriteDb(arts);
            new LinqHelper(db).SaveCommentList(new List<Comment>
            {
                new Comment { artid = arts[0].id, nickname = "甲", content = "写得好", likecount = 5, reply = "谢谢" },
                new Comment { artid = arts[1].id, nickname = "乙", content = "不太同意", likecount = 20 },
                new Comment { artid = arts[0].id, nickname = "丙", content = "路过", likecount = 1 },
                new Comment { artid = arts[1].id, nickname = "丁", content = "真好看", likecount = 12, reply = "欢迎再来" },
            });
            using (var form = Ui.Open())
            {
                form.Choose("openFileDialog1", db, "btn_loaddb");
                form.Find<TextBox>("txb_commentCount").Text = "2";
                form.Press("btn_comment");
                // With a count of 2, only the two most-liked comments remain, 乙 (20) and 丁 (12),
                // and the chart shows their like counts.
                Assert.Equal(new[] { "第二篇|" + arts[1].url + "|不太同意|20|", "第二篇|" + arts[1].url + "|真好看|12|欢迎再来" }, Rows(form));
                Assert.Equal(new[] { 20.0, 12.0 }, form.Find<Chart>("chart1").Series[0].Points.Select(p => p.YValues[0]));

                form.Press("btn_reply");
                // Only 丁 and 甲 have replies, and they are listed by likes, 12 then 5.
                Assert.Equal(new[] { "第二篇|" + arts[1].url + "|真好看|12|欢迎再来", "第一篇|" + arts[0].url + "|写得好|5|谢谢" }, Rows(form));

                form.Find<TextBox>("txb_searchcomment").Text = "好";
                form.Press("btn_search_comment");
                // 好 occurs only in 真好看 and 写得好, which stay in like order.
                Assert.Equal(new[] { "真好看", "写得好" }, Rows(form).Select(r => r.Split('|')[2]));

                form.Find<TextBox>("txb_commentCount").Text = "十条";
                Assert.Equal("请确保条数是数字", Ui.Message(() => form.Press("btn_comment")));
            }
        }
    }
}
