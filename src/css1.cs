/*
 * Holds fixed style and html strings that are put around a saved article. common is appended to
 * both page widths, so a rule added to it applies to both.
 */
namespace wechatSaver
{
    /// <summary>
    /// Page styles that PDFHelper puts into a saved article before it is converted, and the parts
    /// added after the article body.
    /// </summary>
    public static class css1
    {
        /// <summary>
        /// !important lets these rules win over the article's own styles. Images and every element
        /// inside #js_content are held to the page width, and #js_content is forced visible.
        /// </summary>
        private const string common = "img{max-width:100% !important;height:auto !important;}"
            + "#js_content{visibility:visible !important;}"
            + "#js_content *{max-width:100% !important;box-sizing:border-box !important;}";

        /// <summary>The wide page.</summary>
        public static string cssstr = "<style type=\"text/css\">body{margin:0 auto;padding:10px 20px;font-size:16px;line-height:1.6;font-family:\"WenQuanYi Zen Hei\",sans-serif;}"
            + common + "</style>";

        /// <summary>The narrow page.</summary>
        public static string cssstr_sml = "<style type=\"text/css\">body{margin:0 auto;padding:4px 6px;font-size:12px;line-height:1.5;font-family:\"WenQuanYi Zen Hei\",sans-serif;}"
            + common + "</style>";

        /// <summary>
        /// These rules cover the classes that ReadCommentHelper writes: readlike, comments,
        /// comment, nick, like and reply.
        /// </summary>
        public static string commentcss = "<style type=\"text/css\">.readlike{margin:20px 0;color:#888;font-size:14px;}"
            + ".comments{margin-top:10px;border-top:1px solid #eee;}"
            + ".comment{padding:8px 0;border-bottom:1px solid #eee;}"
            + ".comment .nick{color:#576b95;}.comment .like{float:right;color:#888;}"
            + ".comment .reply{margin:6px 0 0 16px;padding-left:8px;border-left:3px solid #1aad19;color:#555;}</style>";

        public static string footer13 = "<div style=\"margin-top:30px;color:#aaa;font-size:12px;text-align:center;\">wechatSaver</div>";

        /// <summary>
        /// headerstr and footerstr are whole html documents, not fragments, each with its own utf-8
        /// charset, so they can be rendered on their own.
        /// </summary>
        public static string headerstr = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body style=\"font-size:10px;color:#aaa;\"></body></html>";

        public static string footerstr = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body style=\"font-size:10px;color:#aaa;text-align:center;\">wechatSaver</body></html>";
    }
}
