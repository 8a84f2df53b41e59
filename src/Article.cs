using LinqToDB.Mapping;

namespace wechatSaver
{
    /// <summary>
    /// One article of an official account, as WeChat's article list gives it, with the counts that
    /// the download adds. pubstamp is unix seconds as a string; delflag "1" or null is present.
    /// </summary>
    [Table("article")]
    public class Article
    {
        [PrimaryKey, Identity]
        public int id { get; set; }
        [Column] public string bizname { get; set; }
        [Column] public string title { get; set; }
        [Column] public string url { get; set; }
        [Column] public string digest { get; set; }
        [Column] public string pubstamp { get; set; }
        [Column] public string pubdate { get; set; }
        [Column] public string artidx { get; set; }
        [Column] public string arttype { get; set; }
        [Column] public string delflag { get; set; }
        [Column] public int readcount { get; set; }
        [Column] public int likecount { get; set; }
        [Column] public int oldlikecount { get; set; }
        [Column] public int rewardcount { get; set; }
        [Column] public int commentcount { get; set; }
        [Column] public int lastcommenttime { get; set; }
        [Column] public int countofwords { get; set; }
        [Column] public int countofimages { get; set; }
        [Column] public string taglist { get; set; }
    }

    /// <summary>
    /// One reader comment of an article (artid is the article's id), with the author's reply, empty
    /// when there is none.
    /// </summary>
    [Table("comment")]
    public class Comment
    {
        [PrimaryKey, Identity]
        public int id { get; set; }
        [Column] public int artid { get; set; }
        [Column] public string nickname { get; set; }
        [Column] public string content { get; set; }
        [Column] public int likecount { get; set; }
        [Column] public int createtime { get; set; }
        [Column] public string reply { get; set; }
    }
}
