/*
 * Builds the html fragments for the read/like line and for the comments, using class names that
 * the rules in css1.commentcss style.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace wechatSaver
{
    /// <summary>
    /// The read/like block and the comment list that PDFHelper adds below an article.
    /// </summary>
    public static class ReadCommentHelper
    {
        public static string GetReadLikeHtml(int readNum, int likeNum, int oldLikeNum)
        {
            // The three counts are written as they are; integers need no encoding.
            return "<div class=\"readlike\">阅读 " + readNum + " &nbsp; 在看 " + likeNum + " &nbsp; 赞 " + oldLikeNum + "</div>";
        }

        /// <summary>One html block per comment, the author's reply under it.</summary>
        public static List<string> GenCommentList(List<Comment> comments)
        {
            List<string> lst = new List<string>();
            foreach (var cmt in comments)
            {
                StringBuilder sb = new StringBuilder();
                // Nickname, content and reply are html-encoded, so comment text can't add markup
                // to the page.
                sb.Append("<div class=\"comment\"><span class=\"nick\">" + HttpUtility.HtmlEncode(cmt.nickname) + "</span>");
                sb.Append("<span class=\"like\">" + cmt.likecount + "赞</span>");
                sb.Append("<div>" + HttpUtility.HtmlEncode(cmt.content) + "</div>");
                // The reply block appears only when the reply is non-empty.
                if (!string.IsNullOrEmpty(cmt.reply))
                {
                    sb.Append("<div class=\"reply\">作者回复: " + HttpUtility.HtmlEncode(cmt.reply) + "</div>");
                }
                sb.Append("</div>");
                lst.Add(sb.ToString());
            }
            return lst;
        }

        public static string GetCommentListHtml(List<string> commentList)
        {
            // The count is that of the blocks passed in, so an empty list still gives the heading
            // with 0.
            return "<div class=\"comments\"><div>精选留言 " + commentList.Count + "</div>" + string.Join("", commentList) + "</div>";
        }
    }
}
