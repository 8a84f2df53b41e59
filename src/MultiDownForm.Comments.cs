using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;

namespace wechatSaver
{
    public partial class MultiDownForm : CCWin.CCSkinMain
    {
        #region 公众号分析(评论)

        private void btn_comment_Click(object sender, EventArgs e)
        {
            int count;
            if (!int.TryParse(txb_commentCount.Text.Trim(), out count))
            {
                MessageBox.Show("请确保条数是数字");
                return;
            }
            List<Comment> cmts = GetImportedComments();
            if (cmts == null)
            {
                return;
            }
            cmts = cmts.Take(count).ToList();
            ShowComments(cmts);
            var series = chart1.Series[0];
            series.Points.Clear();
            foreach (Comment cmt in cmts)
            {
                series.Points.AddXY(cmt.nickname, cmt.likecount);
            }
            chart1.Invalidate();
        }

        private void btn_reply_Click(object sender, EventArgs e)
        {
            List<Comment> cmts = GetImportedComments();
            if (cmts != null)
            {
                ShowComments(cmts.Where(c => !string.IsNullOrEmpty(c.reply)).ToList());
            }
        }

        private void btn_search_comment_Click(object sender, EventArgs e)
        {
            List<Comment> cmts = GetImportedComments();
            if (cmts != null)
            {
                ShowComments(cmts.Where(c => c.content.Contains(txb_searchcomment.Text.Trim())).ToList());
            }
        }

        /// <summary>The imported account's comments, most liked first; null, with a message, before an import.</summary>
        private List<Comment> GetImportedComments()
        {
            if (!Imported())
            {
                return null;
            }
            return new LinqHelper().GetCommentList().OrderByDescending(c => c.likecount).ToList();
        }

        /// <summary>Lists comments in dgv_comment with their article's title and address.</summary>
        private void ShowComments(List<Comment> cmts)
        {
            Dictionary<int, Article> arts = AnalyseHelper.analyseArtList.ToDictionary(a => a.id);
            dgv_comment.Columns.Clear();
            dgv_comment.Rows.Clear();
            dgv_comment.Columns.Add(new DSkinGridListColumn { Name = "文章标题", Width = 200 });
            dgv_comment.Columns.Add(new DSkinGridListColumn { Name = "文章地址", Width = 200 });
            dgv_comment.Columns.Add(new DSkinGridListColumn { Name = "评论", Width = 400 });
            dgv_comment.Columns.Add(new DSkinGridListColumn { Name = "点赞数", Width = 60 });
            dgv_comment.Columns.Add(new DSkinGridListColumn { Name = "作者回复", Width = 260 });
            foreach (Comment cmt in cmts)
            {
                Article art = arts[cmt.artid];
                GlEx.AddRow(dgv_comment.Rows, art.title, art.url, cmt.content, cmt.likecount, cmt.reply);
            }
        }

        #endregion
    }
}
