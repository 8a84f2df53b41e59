using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider.SQLite;
using System.Collections.Generic;
using System.Linq;

namespace wechatSaver
{
    /// <summary>
    /// Reads and writes one data file, an SQLite file holding the articles and comments of one
    /// official account. Without a path it opens the file imported or generated last.
    /// </summary>
    public class LinqHelper
    {
        private readonly string dbPath;

        public LinqHelper() : this(TotalConfig.dbPath)
        {
        }

        public LinqHelper(string dbPath)
        {
            this.dbPath = dbPath;
        }

        private DataConnection Open()
        {
            return new DataConnection(new DataOptions().UseSQLite("Data Source=" + dbPath, SQLiteProvider.Microsoft));
        }

        /// <summary>
        /// Creates the tables where the file has none, then adds the articles.
        /// </summary>
        public void SaveArtList(List<Article> artlist)
        {
            using (var db = Open())
            {
                db.CreateTable<Article>(tableOptions: TableOptions.CreateIfNotExists);
                db.CreateTable<Comment>(tableOptions: TableOptions.CreateIfNotExists);
                foreach (var art in artlist)
                {
                    art.id = db.InsertWithInt32Identity(art);
                }
            }
        }

        /// <summary>Every article of the file, newest first, in push order within a day.</summary>
        public List<Article> GetArtList()
        {
            using (var db = Open())
            {
                return db.GetTable<Article>().ToList().OrderByDescending(a => long.Parse(a.pubstamp)).ThenBy(a => a.artidx).ToList();
            }
        }

        /// <summary>The account's articles, in GetArtList's order.</summary>
        public List<Article> GetArtListByBizName(string bizname)
        {
            return GetArtList().Where(a => a.bizname == bizname).ToList();
        }

        public void UpdateArtAnalyseParams(Article art)
        {
            using (var db = Open())
            {
                db.GetTable<Article>().Where(a => a.id == art.id)
                    .Set(a => a.countofwords, art.countofwords)
                    .Set(a => a.countofimages, art.countofimages)
                    .Set(a => a.taglist, art.taglist)
                    .Update();
            }
        }

        /// <summary>Stores the article's read, like, reward and comment counts and replaces its comments.</summary>
        public void SaveReadComment(Article art, List<Comment> comments)
        {
            using (var db = Open())
            {
                db.GetTable<Article>().Where(a => a.id == art.id)
                    .Set(a => a.readcount, art.readcount)
                    .Set(a => a.likecount, art.likecount)
                    .Set(a => a.oldlikecount, art.oldlikecount)
                    .Set(a => a.rewardcount, art.rewardcount)
                    .Set(a => a.commentcount, art.commentcount)
                    .Set(a => a.lastcommenttime, art.lastcommenttime)
                    .Update();
                db.GetTable<Comment>().Where(c => c.artid == art.id).Delete();
            }
            SaveCommentList(comments);
        }

        public void GetReadLikeByArt(Article art, out int readNum, out int likeNum, out int oldLikeNum, out int commentcnt, out int lastcommenttime)
        {
            using (var db = Open())
            {
                Article saved = db.GetTable<Article>().First(a => a.id == art.id);
                readNum = saved.readcount;
                likeNum = saved.likecount;
                oldLikeNum = saved.oldlikecount;
                commentcnt = saved.commentcount;
                lastcommenttime = saved.lastcommenttime;
            }
        }

        public void SaveCommentList(List<Comment> cmts)
        {
            using (var db = Open())
            {
                foreach (var cmt in cmts)
                {
                    cmt.id = db.InsertWithInt32Identity(cmt);
                }
            }
        }

        public List<Comment> GetCommentList()
        {
            using (var db = Open())
            {
                return db.GetTable<Comment>().ToList();
            }
        }

        public List<Comment> GetCommentByArt(Article art)
        {
            using (var db = Open())
            {
                return db.GetTable<Comment>().Where(c => c.artid == art.id).OrderByDescending(c => c.likecount).ToList();
            }
        }
    }
}
