using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace wechatSaver
{
    /// <summary>
    /// Paths shared by every part of the program: the save directory and the current data file.
    /// </summary>
    public static class TotalConfig
    {
        public static string mainDir = "";

        public static string dbPath = "";

        /// <summary>The data file that 生成数据 wrote last.</summary>
        public static string newDbPath = "";
    }

    public static class TimeHelper
    {
        private static DateTime ToLocal(string unixstamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds(long.Parse(unixstamp)).LocalDateTime;
        }

        /// <summary>"yyyyMMdd_HHmmss", so the hour stands at offset 9.</summary>
        public static string ConvertStringToDateTime_fixwidth(string unixstamp)
        {
            return ToLocal(unixstamp).ToString("yyyyMMdd_HHmmss");
        }

        /// <summary>"yyyy-MM-dd HH:mm:ss".</summary>
        public static string ConvertStringToDateTime_human(string unixstamp)
        {
            return ToLocal(unixstamp).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    public static class CommonHelper
    {
        /// <summary>The HTML to PDF converter that ships beside the program.</summary>
        public static string GetTransferExePath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "transfer.exe");
        }

        /// <summary>Opens a folder or a web address with the desktop's own program for it.</summary>
        public static void OpenWithShell(string target)
        {
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
        }

        public static void SaveLog(string msg)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg + Environment.NewLine, Encoding.UTF8);
        }

        public static string ReadTxt(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }

        public static void SaveTxt(string txt, string path)
        {
            File.WriteAllText(path, txt, new UTF8Encoding(false));
        }
    }

    public static class Utility
    {
        /// <summary>The article body's text (div js_content, else body), entities left as they are.</summary>
        public static string GetPureTxtFromDoc(HtmlDocument doc)
        {
            HtmlNode node = doc.DocumentNode.SelectSingleNode("//div[@id='js_content']") ?? doc.DocumentNode.SelectSingleNode("//body") ?? doc.DocumentNode;
            return node.InnerText;
        }

        public static void Add2Dict(Dictionary<string, int> dict, string key, int val, int defaultval)
        {
            dict[key] = GetFromDict(dict, key, defaultval) + val;
        }

        public static int GetFromDict(Dictionary<string, int> dict, string key, int defaultval)
        {
            return dict.TryGetValue(key, out int val) ? val : defaultval;
        }
    }

    /// <summary>A word and how often it occurs.</summary>
    public class RecWithValue
    {
        public string name;
        public int val;

        public RecWithValue(string name, int val)
        {
            this.name = name;
            this.val = val;
        }
    }

    /// <summary>A word and its weight.</summary>
    public class RecWithValuedouble
    {
    }

    /// <summary>An article that holds a word, and how often it holds it.</summary>
    public class ArtForAnalyse
    {
        public Article art;
        public string word;
        public int count;
        public string note;

        public ArtForAnalyse(Article art, string word, int count, string note)
        {
            this.art = art;
            this.word = word;
            this.count = count;
            this.note = note;
        }
    }

    /// <summary>The download task's filter settings, kept by the 筛选 controls.</summary>
    public class TaskConfig
    {
        public bool bydate;
        public DateTime startdate = DateTime.Today;
        public DateTime enddate = DateTime.Today;
        public string titlekeyword = "";
        public string titleblack = "";
        public List<string> idxlist = new List<string>();
        public bool filterSameTitle;
    }
}
