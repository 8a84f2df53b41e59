/*
 * Turns a saved article page into a PDF or an image by running an external converter program with
 * no window. ReStyleHtml writes a cleaned copy beside the source page. MainTransfer and
 * TransferImg call it, build a command line through GetArguments or GetArgumentsForImg, wait for
 * the converter and delete the temporary copy. They return "ok" only when the output file exists
 * and "wrong" otherwise. ReStyleHtml reads the public fields, so set them before converting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace wechatSaver
{
    public class PDFHelper
    {
        /// <summary>
        /// Returns the path of a new cleaned copy and leaves the source file unchanged; callers
        /// convert the copy and delete it afterwards. UTF-8 without a byte order mark is used for
        /// both loading and saving.
        /// </summary>
        public string ReStyleHtml(string htmlpath, bool isnarrow = false)
        {
            // 引入HtmlAgilityPack.dll
            // step 1: Load HTML file
            System.Text.UTF8Encoding utf8 = new UTF8Encoding(false);
            // Cutting at the last dot turns "C:\a\b.html" into "C:\a\b_tmp.html"; a path with no
            // dot gives -1 and Substring throws.
            int dotIndex = htmlpath.LastIndexOf(".");
            string updatedHtml = htmlpath.Substring(0, dotIndex) + "_tmp.html";
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.Load(htmlpath, utf8);
            // ToArray takes a snapshot, so removing nodes does not disturb the enumeration of the
            // live tree; the style, link and img loops below rely on the same step.
            HtmlAgilityPack.HtmlNode[] scriptNodes = doc.DocumentNode.Descendants("script").ToArray();
            foreach (var hn in scriptNodes)
            {
                hn.Remove();
            }
            HtmlAgilityPack.HtmlNode[] styleNodes = doc.DocumentNode.Descendants("style").ToArray();
            foreach (var hn in styleNodes)
            {
                hn.Remove();
            }
            HtmlAgilityPack.HtmlNode[] linkNodes = doc.DocumentNode.Descendants("link").ToArray();
            foreach (var hn in linkNodes)
            {
                hn.Remove();
            }
            // With downimg false every img element is dropped before saving, so the converter
            // never sees those pictures.
            if (downimg == false)
            {
                HtmlAgilityPack.HtmlNode[] imgnodes = doc.DocumentNode.Descendants("img").ToArray();
                foreach (var imgn in imgnodes)
                {
                    imgn.Remove();
                }
            }
            string cssstr = "";
            // isnarrow picks the smaller stylesheet; the callers pass the same flag on to the
            // argument builders, which then choose the narrow page size or crop width.
            if (isnarrow)//if use the narrow format
            {
                cssstr = css1.cssstr_sml;
            }
            else
            {
                cssstr = css1.cssstr;
            }
            HtmlAgilityPack.HtmlNode cssnode = HtmlAgilityPack.HtmlNode.CreateNode(cssstr);
            // step 3
            // get document head first
            // and insert my codes
            HtmlAgilityPack.HtmlNode headNode = doc.DocumentNode.SelectSingleNode("//head");
            // The collection is parented to head and added in one call; the page needs a head
            // element, since a missing one leaves headNode null and AppendChildren throws.
            HtmlAgilityPack.HtmlNodeCollection nodecoll = new HtmlAgilityPack.HtmlNodeCollection(headNode);
            nodecoll.Add(cssnode);
            headNode.AppendChildren(nodecoll);

            HtmlAgilityPack.HtmlNode content = doc.DocumentNode.SelectSingleNode("//div[@id='js_content']");
            if (content != null)
            {
                // Emptying the inline style on the js_content div leaves the injected stylesheet
                // to decide how the article body is laid out.
                content.SetAttributeValue("style", "");
            }

            // Fetches the read, like and old like counts plus the comment list for artInstance, so
            // artInstance must be set whenever addComment is true. Their markup, the comment CSS
            // and the footer are appended to the body as text, and assigning InnerHtml makes the
            // body be parsed again with the additions.
            if (addComment)
            {
                LinqHelper lh = new LinqHelper();
                int readNum, likeNum, oldLikeNum, commentcnt, lastcommenttime;
                lh.GetReadLikeByArt(artInstance, out readNum, out likeNum, out oldLikeNum, out commentcnt, out lastcommenttime);
                string readLikeEle = ReadCommentHelper.GetReadLikeHtml(readNum, likeNum, oldLikeNum);
                string commentEle = ReadCommentHelper.GetCommentListHtml(ReadCommentHelper.GenCommentList(lh.GetCommentByArt(artInstance)));
                HtmlAgilityPack.HtmlNode bodynode = doc.DocumentNode.SelectSingleNode("//body");
                bodynode.InnerHtml = bodynode.InnerHtml + readLikeEle + css1.commentcss + commentEle + css1.footer13;
            }
            else
            {
                // Without comments only the footer is added, placed after the body's current last
                // child.
                HtmlAgilityPack.HtmlNode bodynode = doc.DocumentNode.SelectSingleNode("//body");
                HtmlAgilityPack.HtmlNode lastnode = bodynode.LastChild;
                HtmlAgilityPack.HtmlNode footernode = HtmlAgilityPack.HtmlNode.CreateNode(css1.footer13);
                bodynode.InsertAfter(footernode, lastnode);
            }

            // step 4
            // save document to new path
            doc.Save(updatedHtml, utf8);
            // step 5
            // change the source path
            return updatedHtml;
        }
        /// <summary>
        /// Resolved once per instance when the object is built; MainTransfer runs this program and
        /// uses its folder as the working directory.
        /// </summary>
        private string exePath = CommonHelper.GetTransferExePath();

        /// <summary>
        /// BaseDirectory normally ends with a separator, so appending the file name gives a path
        /// inside the application folder; TransferImg runs this program from that folder.
        /// </summary>
        private string imgTransferPath = AppDomain.CurrentDomain.BaseDirectory.ToString()+"transfer2.exe";
        /// <summary>
        /// Returns "ok" at once when savePath already exists, so finished files are skipped without
        /// restyling or running the converter. If starting the converter throws, the exception is
        /// logged and "wrong" is returned without deleting the temporary copy.
        /// </summary>
        public string MainTransfer(string htmlPath, string savePath, bool needReStyleHtml = true, bool addHeader = true, bool narrow = false)
        {
            if(File.Exists(savePath))
            {
                return "ok";
            }
            if (needReStyleHtml)
            {
                htmlPath = ReStyleHtml(htmlPath,narrow);
            }
            
            try
            {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = exePath;
            startInfo.WorkingDirectory = Path.GetDirectoryName(exePath);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.Arguments = this.GetArguments(htmlPath, savePath, true, narrow);
            //启动进程
            Process process = new Process { StartInfo = startInfo };
            process.Start();
            // Both output streams are redirected, and these calls start reading them in the
            // background so the converter is not held up by a full pipe while this thread waits.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            //等待进程结束
            process.WaitForExit(300000);//5min
                //关闭进程
                process.Close();
                // Close releases the process handle but does not stop a converter still running
                // after the five minute wait; success is judged afterwards only by whether
                // savePath exists.
                process.Dispose();
            }
            catch(Exception ex)
            {
                CommonHelper.SaveLog(ex.ToString());
                return "wrong";
            }
            // Only a path containing "_tmp" is deleted, which removes the copy made by ReStyleHtml
            // and keeps a caller's own file passed with needReStyleHtml false.
            if (htmlPath.Contains("_tmp")&& File.Exists(htmlPath))
            {
                File.Delete(htmlPath);
            }
            
            if (File.Exists(savePath))
            {
                return "ok";
            }
            else
            {
                return "wrong";
            }
        }

        /// <summary>
        /// 获取转换到PDF的参数
        /// </summary>
        /// <param name="htmlPath">html的本地路径或者网络地址</param>
        /// <param name="savePath">生成PDF文档时保存的路径，包括文件名和后缀</param>
        /// <returns>返回生成的参数</returns>
        private string GetArguments(string htmlPath, string savePath, bool addHeader = true, bool isnarrow = false)
        {
            
            // Null or empty paths throw before any arguments are built; MainTransfer catches this,
            // logs it and returns "wrong".
            if (string.IsNullOrEmpty(htmlPath))
            {
                throw new Exception("HTML local path or network address can not be empty.");
            }
            if (string.IsNullOrEmpty(savePath))
            {
                throw new Exception("The path saved by the PDF document can not be empty.");
            }

            //加载错误处理
            const string loadErrorHandlingParam = " --load-error-handling ignore ";
            //字符串拼接器
            StringBuilder paramBuilder = new StringBuilder();

            //加载错误处理
            paramBuilder.Append(loadErrorHandlingParam);
            //样式
            if(isnarrow)
            {
                paramBuilder.Append(" --page-height 79 ");//79
                paramBuilder.Append(" --page-width 55 ");//55
            }
            else
            {//test for iphone5
                // Narrow pages are 55 wide by 79 high, otherwise 140 by 200, in the converter's
                // units. Both paths are then wrapped in double quotes so spaces survive, giving
                // for example " --load-error-handling ignore  --page-height 200  --page-width 140
                // "in.html"  "out.pdf" ".
                paramBuilder.Append(" --page-height 200 ");
                paramBuilder.Append(" --page-width 140 ");
            }
            
            //HTML路径
            paramBuilder.Append(" \"" + htmlPath + "\" ");
            //PDF保存路径
            paramBuilder.Append(" \"" + savePath + "\" ");

            //返回构建完成的参数
            return paramBuilder.ToString();
        }
        /// <summary>
        /// 获取转换到IMG的参数
        /// </summary>
        /// <param name="htmlPath">html的本地路径或者网络地址</param>
        /// <param name="savePath">生成图片时保存的路径，包括文件名和后缀</param>
        /// <returns>返回生成的参数</returns>
        private string GetArgumentsForImg(string htmlPath, string savePath, string imgquality, bool addHeader = true, bool isnarrow = false)
        {

            if (string.IsNullOrEmpty(htmlPath))
            {
                throw new Exception("HTML local path or network address can not be empty.");
            }
            if (string.IsNullOrEmpty(savePath))
            {
                throw new Exception("The path saved by the PDF document can not be empty.");
            }

            //加载错误处理
            const string loadErrorHandlingParam = " --load-error-handling ignore ";
            //字符串拼接器
            StringBuilder paramBuilder = new StringBuilder();

            //加载错误处理
            paramBuilder.Append(loadErrorHandlingParam);
            //样式
            if (isnarrow)
            {
                // Narrow images are 350 wide, otherwise 680, and imgquality goes in exactly as
                // given, so "80" yields "--crop-w 350 --width 350 --quality 80".
                paramBuilder.Append("  --crop-w 350 --width 350 --quality "+imgquality+" ");
            }
            else
            {//test for iphone5
                paramBuilder.Append("  --crop-w 680 --width 680 --quality " + imgquality + " ");
            }

            //HTML路径
            paramBuilder.Append(" \"" + htmlPath + "\" ");
            //PDF保存路径
            paramBuilder.Append(" \"" + savePath + "\" ");

            //返回构建完成的参数
            return paramBuilder.ToString();
        }
        public string TransferOneHtml(string htmlpath)
        {
            return "";
        }

        /// <summary>
        /// Writes css1.headerstr and css1.footerstr to header.html and footer.html in the
        /// application folder and always returns an empty string.
        /// </summary>
        public string GenHeaderFooter()
        {
            string headerfile = AppDomain.CurrentDomain.BaseDirectory.ToString() + "header.html";
            string footerfile = AppDomain.CurrentDomain.BaseDirectory.ToString() + "footer.html";
            string headerstr = css1.headerstr;
            string footerstr = css1.footerstr;
            //generate the files
            CommonHelper.SaveTxt(headerstr, headerfile);
            CommonHelper.SaveTxt(footerstr, footerfile);
            return "";
        }
        /// <summary>
        /// Works like MainTransfer but runs transfer2.exe with the image arguments and waits with
        /// no time limit. A failure while running the converter is only logged, so cleanup and the
        /// output check still run and decide the result.
        /// </summary>
        public string TransferImg(string htmlPath, string savePath, string imgquality, bool needReStyleHtml = true, bool addHeader = true, bool isnarrow = false)
        {
            if (File.Exists(savePath))
            {
                return "ok";
            }
            if (needReStyleHtml)
            {
                htmlPath = ReStyleHtml(htmlPath, isnarrow);
            }
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = imgTransferPath;
                startInfo.WorkingDirectory = Path.GetDirectoryName(imgTransferPath);
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;
                startInfo.Arguments = this.GetArgumentsForImg(htmlPath, savePath, imgquality, true, isnarrow);
                //启动进程
                Process process = new Process { StartInfo = startInfo };
                process.Start();
                // Stderr is read asynchronously while stdout is read to the end on this thread, so
                // a full buffer on either pipe cannot stall the converter; both reads finish
                // before WaitForExit.
                StreamReader errout = process.StandardError;
                StreamReader stdout = process.StandardOutput;
                System.Threading.Tasks.Task<string> errread = errout.ReadToEndAsync();
                stdout.ReadToEnd();
                errread.Wait();
                //等待进程结束
                process.WaitForExit();
                errout.Close();
                errout.Dispose();
                stdout.Close();
                stdout.Dispose();
                //关闭进程
                process.Close();
                process.Dispose();
            }
            catch (Exception ex)
            {
                CommonHelper.SaveLog(ex.ToString());
                
            }
            // After ReStyleHtml, htmlPath is already the cleaned copy "b_tmp.html".
            int dotIndex = htmlPath.LastIndexOf(".");
            // With needReStyleHtml false the name is derived from the caller's path, e.g.
            // "C:\a\b.html" gives "C:\a\b_tmp.html", and that file is deleted if it exists.
            string tmpHtml = needReStyleHtml ? htmlPath : htmlPath.Substring(0, dotIndex) + "_tmp.html";
            if (File.Exists(tmpHtml))
            {
                File.Delete(tmpHtml);
            }
            if (File.Exists(savePath))
            {
                return "ok";
            }
            else
            {
                return "wrong";
            }
        }
        /// <summary>
        /// Defaults to true; false makes ReStyleHtml drop all img elements.
        /// </summary>
        public bool downimg = true;
        /// <summary>
        /// When true, ReStyleHtml appends counts and comments for artInstance instead of a bare
        /// footer, so artInstance must be set first.
        /// </summary>
        public bool addComment;
        public Article artInstance;
    }
}
