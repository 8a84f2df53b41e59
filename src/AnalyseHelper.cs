using HtmlAgilityPack;
using JiebaNet.Segmenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace wechatSaver
{
    public class BarArgs
    {
        public string name;
        public List<string> xList;
        public List<string> yList;
        public List<int> sepPointList;
        public int Min;
        public int Max;

        public string xLabel = "";
        public string yLabel = "";
        public string tbLabel = "";

        public BarArgs()
        {
            xList = new List<string>();
            yList = new List<string>();
            sepPointList = new List<int>();
        }


    }


    /// <summary>
    /// The static fields are shared by every instance. CalMainArgs_byBizName writes InverseDict and
    /// OrderedTFIDFdict, and GetZongHeInfo reads analyseArtList, so that list must be set first.
    /// </summary>
    public class AnalyseHelper
    {
        public static string currentItemName = "";

        public static List<Article> analyseArtList = null;

        public static Dictionary<string, BarArgs> ArgsDict = new Dictionary<string, BarArgs>();

        public static List<RecWithValuedouble> topWordsList;

        public static Dictionary<string, List<ArtForAnalyse>> InverseDict;

        public static Dictionary<string, double> OrderedTFIDFdict;

        public static List<RecWithValue> GetTopWords_MainContent(string puretxt)
        {


            var segmenter = new JiebaSegmenter();
            var segments = segmenter.Cut(puretxt);
            Dictionary<string, int> dict = new Dictionary<string, int>();
            var forbidenWords = new string[] { "&nbsp;" };
            foreach (var segment in segments)
            {
                // The length test uses the trimmed segment, but the key stored is the untrimmed
                // one. Single characters and whitespace-only segments are dropped.
                if (segment.Trim().Length >= 2)
                {

                    if (!forbidenWords.Contains(segment))
                    {
                        if (dict.ContainsKey(segment))
                        {
                            dict[segment] = dict[segment] + 1;
                        }
                        else
                        {
                            dict[segment] = 1;
                        }
                    }
                }

            }
            // Sorted by count, most frequent first, and each name appears only once per call.
            var orders = from o in dict orderby o.Value descending select o;
            List<RecWithValue> lst = new List<RecWithValue>();
            foreach (var item in orders)
            {
                lst.Add(new RecWithValue(item.Key, item.Value));
            }
            return lst;
        }


        /// <summary>
        /// Writes one "(name,val)" line per item for at most count items. TagListStr2Dict reads
        /// this same layout back.
        /// </summary>
        public static string Rec2String(List<RecWithValue> lst, int count = 20)
        {
            StringBuilder sb = new StringBuilder();
            int index = 0;
            foreach (var item in lst)
            {
                index++;
                if (index > count) break;
                sb.AppendLine("(" + item.name + "," + item.val.ToString() + ")");
            }
            return sb.ToString();
        }

        //对标题取top words
        public static string GetTopWords_Title(string title, int count = 10)
        {
            return "";
        }

        //对内容存在图片数
        public static int GetMainContentImgCount(HtmlDocument doc)
        {
            var imgs = doc.DocumentNode.SelectNodes("//img");
            if (imgs == null)
            {
                return 0;
            }
            int count = 0;
            foreach (var img in imgs)
            {
                if (img.Attributes.Contains("data-src"))
                {
                    count += 1;
                }
            }
            return count;
        }

        //对内容统计非空白字符数
        public static int GetMainContentWordCount(string puretxt)
        {

            // Every whitespace character is left out: spaces, full-width spaces, tabs and line
            // breaks.
            return puretxt.Count(c => !char.IsWhiteSpace(c));

        }



        /// <summary>
        /// Reads analyseArtList, not the database, for this bizname. Articles whose HTML file is
        /// missing are skipped but still count in total.
        /// </summary>
        public void CalMainArgs_byBizName(string bizname, BackgroundWorker bg)
        {

            //目的0：计算topword列表
            //目的1：计算每一篇文章的topword
            //目的2：计算每一篇文章内，图片数量
            //目的3: 计算文章字数

            LinqHelper linqHelper = new LinqHelper();
            //获取文章列表
            List<Article> artlist = AnalyseHelper.analyseArtList;
            int total = artlist.Count;
            int currentIndex = 0;
            //逐一计算
            Dictionary<string, int> dictCount = new Dictionary<string, int>();
            Dictionary<string, int> dictScore = new Dictionary<string, int>();
            InverseDict = new Dictionary<string, List<ArtForAnalyse>>();

            foreach (Article art in artlist)
            {

                currentIndex++;
                // Integer percentage, so article 3 of 8 reports 37.
                var per = currentIndex * 100 / total;
                bg.ReportProgress(per, currentIndex.ToString() + "/" + total.ToString());
                string timeshort = TimeHelper.ConvertStringToDateTime_fixwidth(art.pubstamp);
                //获取对应内容文件
                string mainContentHTMLPath = System.IO.Path.Combine(TotalConfig.mainDir, bizname, "html", timeshort + "_" + art.artidx + ".html");
                //读取文件
                if (File.Exists(mainContentHTMLPath))
                {

                    string html = CommonHelper.ReadTxt(mainContentHTMLPath);
                    HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

                    doc.LoadHtml(html);
                    int imgCount = GetMainContentImgCount(doc);
                    string puretxt = Utility.GetPureTxtFromDoc(doc);
                    var toplist = AnalyseHelper.GetTopWords_MainContent(puretxt);
                    foreach (var rec in toplist)
                    {
                        // dictScore sums how often a word occurs across all articles.
                        if (dictScore.ContainsKey(rec.name))
                        {
                            dictScore[rec.name] += rec.val;
                        }
                        else
                        {
                            dictScore[rec.name] = rec.val;
                        }

                        // GetTopWords_MainContent yields each word once per article, so dictCount
                        // is the number of articles containing the word.
                        if (dictCount.ContainsKey(rec.name))
                        {
                            dictCount[rec.name] += 1;
                        }
                        else
                        {
                            dictCount[rec.name] = 1;
                        }

                        if (InverseDict.ContainsKey(rec.name))
                        {
                            ArtForAnalyse artForAnalyse = new ArtForAnalyse(art, rec.name, rec.val, "");
                            InverseDict[rec.name].Add(artForAnalyse);
                        }
                        else
                        {
                            InverseDict[rec.name] = new List<ArtForAnalyse>();
                            ArtForAnalyse artForAnalyse = new ArtForAnalyse(art, rec.name, rec.val, "");
                            InverseDict[rec.name].Add(artForAnalyse);

                        }


                    }

                    var wordCount = AnalyseHelper.GetMainContentWordCount(puretxt);
                    art.countofimages = imgCount;
                    art.countofwords = wordCount;
                    linqHelper.UpdateArtAnalyseParams(art);
                    bg.ReportProgress(1, currentIndex.ToString() + "/" + total.ToString());

                }
            }
            Dictionary<string, double> tfidfdict = new Dictionary<string, double>();
            //计算TFIDF
            foreach (var pair in dictCount)
            {
                var score = dictScore[pair.Key];
                int docNum = pair.Value;
                // total includes skipped articles. With total 100 and docNum 9, IDF is log10(10) =
                // 1, so a score of 50 gives 50. A word found in all 100 articles gets
                // log10(100/101) < 0 and sinks to the bottom.
                var IDF = Math.Log((double)total / (docNum + 1), 10);
                var TFIDF = score * IDF;
                tfidfdict[pair.Key] = TFIDF;

            }
            //排序TFIDF

            OrderedTFIDFdict = (from t in tfidfdict orderby t.Value descending select t).ToDictionary(o => o.Key, p => p.Value);
            bg.ReportProgress(1, "");


        }



        //根据 公众号，获取top字典
        //1. 标题
        public static Dictionary<string, int> CalTitleWords_byBizName(string bizname, int count)
        {
            LinqHelper linqHelper = new LinqHelper();
            List<Article> lst_arts = linqHelper.GetArtListByBizName(bizname);
            //获取所有发文标题
            StringBuilder sb = new StringBuilder();
            foreach (var art in lst_arts)
            {
                // One title per line, so no segment spans the end of one title and the start of
                // the next.
                sb.AppendLine(art.title);
            }
            //生成top
            string title_txt = sb.ToString();

            var segmenter = new JiebaSegmenter();
            // CutForSearch also returns shorter words inside long ones, so one stretch of text can
            // add to several counts.
            var segments = segmenter.CutForSearch(title_txt);
            Dictionary<string, int> dict = new Dictionary<string, int>();
            var forbidenWords = new string[] { "&nbsp;" };
            foreach (var segment in segments)
            {
                if (segment.Trim().Length >= 2)
                {

                    if (!forbidenWords.Contains(segment))
                    {
                        if (dict.ContainsKey(segment))
                        {
                            dict[segment] = dict[segment] + 1;
                        }
                        else
                        {
                            dict[segment] = 1;
                        }
                    }
                }

            }
            var orders = from o in dict orderby o.Value descending select o;
            return orders.ToDictionary(o => o.Key, p => p.Value);



        }

        public static List<RecWithValue> TagListStr2Dict(string taglist)
        {

            // "(a,3)\r\n(b,2)\r\n" becomes "(a,3)(b,2)". Splitting on ")(" then gives "(a,3" and
            // "b,2)", and the stray parentheses are stripped below.
            taglist = taglist.Replace("\r\n", "");

            var sepstr1 = ")(";
            var seps1 = new string[] { sepstr1 };
            var sepstr2 = ",";
            var seps2 = new string[] { sepstr2 };
            List<RecWithValue> lst = new List<RecWithValue>();
            List<string> nameex = new List<string>();
            foreach (var segment in taglist.Split(seps1, StringSplitOptions.RemoveEmptyEntries))
            {

                var segdone = segment.Split(seps2, StringSplitOptions.RemoveEmptyEntries);
                var name = segdone[0].Trim().Replace("(", "").Replace(")", "");
                var cnt = int.Parse(segdone[1].Trim().Replace("(", "").Replace(")", ""));
                // When a name repeats, only the first count is kept.
                if (!nameex.Contains(name))
                {
                    nameex.Add(name);
                    RecWithValue r_name_cnt = new RecWithValue(name, cnt);
                    lst.Add(r_name_cnt);
                }



            }
            return lst;

        }

        public static Dictionary<string, int> CalTotalTopWord_byBizName(string bizname)
        {
            LinqHelper linqHelper = new LinqHelper();
            List<Article> lst_arts = linqHelper.GetArtListByBizName(bizname);
            Dictionary<string, int> dictCount = new Dictionary<string, int>();
            //累加

            foreach (var art in lst_arts)
            {
                //"((AI人工智能)(20))((机器人)(5))((人工智能)(1))((学术activity)(1))"
                var taglist = art.taglist;
                // A string shorter than three characters cannot hold even one "(x,n)" pair.
                if (taglist == null || taglist.Length < 3)
                {
                    continue;
                }
                var taglist_list = TagListStr2Dict(taglist);
                foreach (var item in taglist_list)
                {

                    if (dictCount.ContainsKey(item.name))
                    {
                        dictCount[item.name] = dictCount[item.name] + item.val;
                    }
                    else
                    {
                        dictCount[item.name] = item.val;
                    }
                }


            }

            //排序
            var orders = from o in dictCount orderby o.Value descending select o;
            var dictorder = orders.ToDictionary(o => o.Key, p => p.Value);
            //归一化
            var first = 0;
            var dictnorm = new Dictionary<string, int>();
            foreach (var item in dictorder)
            {
                // Rows are sorted descending, so the first value is the largest.
                if (first == 0)
                {
                    first = item.Value;
                }

                // The top word becomes 100 and the rest scale to it with integer division: 20, 5,
                // 1 become 100, 25, 5.
                dictnorm[item.Key] = item.Value * 100 / first;
            }

            return dictnorm;


        }

        public static int[] CalPubHour(string bizname)
        {
            LinqHelper linqHelper = new LinqHelper();
            List<Article> lst_arts = linqHelper.GetArtListByBizName(bizname);
            int[] _24hours = new int[24];
            foreach (var art in lst_arts)
            {
                var pubstamp = TimeHelper.ConvertStringToDateTime_fixwidth(art.pubstamp);
                // Takes the two characters at offset 9 of the fixed-width time string as the hour
                // 0..23, which indexes the 24 slots.
                var hr = int.Parse(pubstamp.Substring(9, 2));
                _24hours[hr]++;

            }
            return _24hours;



        }


        private List<string> pubdataList = new List<string>();
        private Dictionary<string, int> IndexCountDict = new Dictionary<string, int>();
        private Dictionary<string, int> ReadDict = new Dictionary<string, int>();
        private Dictionary<string, int> LikeDict = new Dictionary<string, int>();
        private Dictionary<string, int> RewardDict = new Dictionary<string, int>();
        private Dictionary<string, int> WordsDict = new Dictionary<string, int>();
        private Dictionary<string, int> ImgDict = new Dictionary<string, int>();
        private Dictionary<string, int> CommentDict = new Dictionary<string, int>();
        private int totalWords = 0;
        private int totalImgs = 0;
        private int totalReads = 0;
        private int totalLike = 0;
        private int totalReward = 0;
        private int totalComment = 0;
        private int noDelTuWenCount = 0;


        public string GetZongHeInfo()
        {


            StringBuilder sb = new StringBuilder();


            var artlist = analyseArtList;
            // The list is taken as newest first, so the last element is the earliest article.
            Article firstart = artlist[artlist.Count - 1];
            Article lastart = artlist[0];
            var dividor = int.Parse(lastart.pubstamp) - int.Parse(firstart.pubstamp);
            // Day count is inclusive of both ends: a gap of two days and three hours gives 3.
            var day = (dividor / 86400) + 1;
            sb.AppendLine("第一篇:" + firstart.pubdate);
            sb.AppendLine("最近一篇:" + lastart.pubdate);
            sb.AppendLine("时间跨度:" + day.ToString() + "天");

            // Everything is reset here so that a second call does not add onto the previous
            // totals. BindData2Table_zonghe and BindData2Table_byIdx read these fields, so this
            // method must run before them.
            pubdataList = new List<string>();
            IndexCountDict = new Dictionary<string, int>();
            ReadDict = new Dictionary<string, int>();
            LikeDict = new Dictionary<string, int>();
            RewardDict = new Dictionary<string, int>();
            WordsDict = new Dictionary<string, int>();
            ImgDict = new Dictionary<string, int>();
            CommentDict = new Dictionary<string, int>();
            totalWords = 0;
            totalImgs = 0;
            totalReads = 0;
            totalLike = 0;
            totalReward = 0;
            totalComment = 0;

            foreach (var art in analyseArtList)
            {
                // A null or "1" flag counts as not deleted. Any other value is counted as deleted
                // below.
                if (art.delflag == null || art.delflag == "1")
                {
                    // Counts distinct publishing dates, not distinct timestamps.
                    if (!pubdataList.Contains(art.pubdate))
                    {
                        pubdataList.Add(art.pubdate);
                    }

                    // Articles without a position still add to the totals but not to the
                    // per-position tables.
                    if (art.artidx != null && art.artidx.Length != 0)
                    {
                        Utility.Add2Dict(IndexCountDict, art.artidx, 1, 0);
                        Utility.Add2Dict(ReadDict, art.artidx, art.readcount, 0);
                        Utility.Add2Dict(LikeDict, art.artidx, art.likecount, 0);
                        Utility.Add2Dict(RewardDict, art.artidx, art.rewardcount, 0);
                        Utility.Add2Dict(WordsDict, art.artidx, art.countofwords, 0);
                        Utility.Add2Dict(ImgDict, art.artidx, art.countofimages, 0);
                        Utility.Add2Dict(CommentDict, art.artidx, art.commentcount, 0);
                    }
                    totalWords += art.countofwords;
                    totalImgs += art.countofimages;
                    totalReads += art.readcount;
                    totalLike += art.likecount;
                    totalReward += art.rewardcount;
                    totalComment += art.commentcount;
                }
            }

            sb.AppendLine("实际发文天数:" + pubdataList.Count.ToString());



            // These type counts cover the whole list, deleted articles included.
            var cnt_tuwen = (from p in artlist where p.arttype == "49" select p).Count();
            var cnt_text = (from p in artlist where p.arttype == "1" select p).Count();
            var cnt_picture = (from p in artlist where p.arttype == "3" select p).Count();
            var cnt_delete = (from p in artlist where p.delflag != null && p.delflag != "1" select p).Count();
            sb.AppendLine("共" + artlist.Count.ToString() + "篇");
            sb.AppendLine("图文" + cnt_tuwen.ToString() + "篇");
            sb.AppendLine("文本" + cnt_text.ToString() + "篇");
            sb.AppendLine("图片" + cnt_picture.ToString() + "篇");
            sb.AppendLine("删除" + cnt_delete.ToString() + "篇");

            // All deleted articles are subtracted here, whatever their type.
            noDelTuWenCount = cnt_tuwen - cnt_delete;

            return sb.ToString();

        }

        public void BindData2Table_zonghe(DSkin.Controls.DSkinGridList gridlist)
        {

            gridlist.Columns.Clear();
            gridlist.Rows.Clear();
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "类别", Width = 80 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "总计", Width = 80 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均每天", Width = 80 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均每篇", Width = 80 });



            int numer = 0;
            int dates = pubdataList.Count;

            string type = "";
            for (int t = 0; t < 7; t++)
            {

                switch (t)
                {
                    case 0:
                        type = "文章数";
                        numer = noDelTuWenCount;
                        break;
                    case 1:
                        type = "文字数";
                        numer = totalWords;
                        break;
                    case 2:
                        type = "图片数";
                        numer = totalImgs;
                        break;
                    case 3:
                        type = "阅读数";
                        numer = totalReads;
                        break;
                    case 4:
                        type = "点赞数";
                        numer = totalLike;
                        break;
                    case 5:
                        type = "赞赏数";
                        numer = totalReward;
                        break;
                    case 6:
                        type = "留言数";
                        numer = totalComment;
                        break;
                }

                // Daily averages divide by days that actually had posts, not by the calendar span.
                var avg_d = ((float)numer / dates).ToString("f2");
                var avg_a = ((float)numer / noDelTuWenCount).ToString("f2");
                DSkin.Controls.GlEx.AddRow(gridlist.Rows,
                                    type,
                                    numer,
                                    avg_d,
                                    avg_a
                    );


            }

        }
        public void BindData2Table_byIdx(DSkin.Controls.DSkinGridList gridlist)
        {
            gridlist.Columns.Clear();
            gridlist.Rows.Clear();
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "文章序号", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "文章数量", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均阅读", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均点赞", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均赞赏", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均留言", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均字数", Width = 70 });
            gridlist.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "平均图数", Width = 70 });
            string avgread = ((float)totalReads / noDelTuWenCount).ToString("f2");
            string avglike = ((float)totalLike / noDelTuWenCount).ToString("f2");
            string avgrwd = ((float)totalReward / noDelTuWenCount).ToString("f2");
            string avgcmt = ((float)totalComment / noDelTuWenCount).ToString("f2");
            string avgwords = ((float)totalWords / noDelTuWenCount).ToString("f2");
            string avgimgs = ((float)totalImgs / noDelTuWenCount).ToString("f2");

            DSkin.Controls.GlEx.AddRow(gridlist.Rows, "总体", noDelTuWenCount, avgread, avglike, avgrwd, avgcmt, avgwords, avgimgs);
            // Positions are looked up by the strings "1" to "8". Entries under any other artidx do
            // not get a row.
            for (int i = 1; i <= 8; i++)
            {
                string idxname = "";
                switch (i)
                {
                    case 1:
                        idxname = "头条";
                        break;
                    case 2:
                        idxname = "次条";
                        break;
                    case 3:
                        idxname = "3条";
                        break;
                    case 4:
                        idxname = "4条";
                        break;
                    case 5:
                        idxname = "5条";
                        break;
                    case 6:
                        idxname = "6条";
                        break;
                    case 7:
                        idxname = "7条";
                        break;
                    case 8:
                        idxname = "8条";
                        break;

                }
                var artnum = Utility.GetFromDict(IndexCountDict, i.ToString(), 0);
                string _avgRead = "-";
                string _avglike = "-";
                string _avgrwd = "-";
                string _avgcmt = "-";
                string _aveWord = "-";
                string _aveImg = "-";
                // A position with no articles shows "-" instead of averages.
                if (artnum != 0 )
                {
                    _avgRead = ((float)Utility.GetFromDict(ReadDict, i.ToString(), 0) / artnum).ToString("f2");
                    _avglike = ((float)Utility.GetFromDict(LikeDict, i.ToString(), 0) / artnum).ToString("f2");
                    _avgrwd = ((float)Utility.GetFromDict(RewardDict, i.ToString(), 0) / artnum).ToString("f2");
                    _avgcmt = ((float)Utility.GetFromDict(CommentDict, i.ToString(), 0) / artnum).ToString("f2");
                    _aveWord = ((float)Utility.GetFromDict(WordsDict, i.ToString(), 0) / artnum).ToString("f2");
                    _aveImg = ((float)Utility.GetFromDict(ImgDict, i.ToString(), 0) / artnum).ToString("f2");
                }

                DSkin.Controls.GlEx.AddRow(gridlist.Rows, idxname, artnum.ToString(), _avgRead, _avglike, _avgrwd, _avgcmt, _aveWord, _aveImg);

            }


        }



    }
}
