/*
 * Builds paths to report-section HTML files under Global.path, writes the current project's QR
 * code image, and opens files with the desktop's associated program. Every section path shares the
 * TextHtml root and differs only in the report-kind folder, the project folder, the part folder
 * and the section name.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;

namespace Special.Model
{
    /// <summary>
    /// 报告文件位置与二维码
    /// </summary>
    class WordService
    {
        private string getTextHtmlPath()
        {
            // Paths are built with backslashes; openPath converts them on systems whose separator
            // is '/'.
            return Global.path + "\\reports\\common\\textarea\\TextHtml\\";
        }

        /// <summary>
        /// 生成当前课题（Global.pGUID）的二维码图片，返回其路径
        /// </summary>
        public string getQRCodePath()
        {
            // The image is stored in a folder named by the project's PGUID, and that PGUID is also
            // what gets encoded.
            string dir = getTextHtmlPath() + Global.pGUID;
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            string path = dir + "\\QRCode.png";
            QRCodeEncoder encoder = new QRCodeEncoder();
            encoder.QRCodeScale = 4;
            using (System.Drawing.Bitmap image = encoder.Encode(Global.pGUID))
            using (FileStream file = new FileStream(path, FileMode.Create))
            {
                image.Save(file, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// 申报书、可研报告各节的 HTML：TextHtml\课题ID\kybg\分本\节.html
        /// </summary>
        public string getKYBGHtmlPath(string projectID, string fbNumber, string part)
        {
            // e.g. project "12", fbNumber "0" and part "8-1" give ...\TextHtml\12\kybg\0\8-1.html.
            return getTextHtmlPath() + projectID + "\\kybg\\" + fbNumber + "\\" + part + ".html";
        }

        /// <summary>
        /// 修订说明的 HTML：TextHtml\课题ID\supply\分本\节.html
        /// </summary>
        public string getSupplyHtmlPath(string projectID, string fbNumber, string part)
        {
            return getTextHtmlPath() + projectID + "\\supply\\" + fbNumber + "\\" + part + ".html";
        }

        /// <summary>
        /// 合同书各节的 HTML：TextHtml\课题ID\hts\分本\节.html
        /// </summary>
        public string getHTSHtmlPath(string projectID, string fbNumber, string part)
        {
            return getTextHtmlPath() + projectID + "\\hts\\" + fbNumber + "\\" + part + ".html";
        }

        /// <summary>
        /// 用桌面上关联的程序打开文件或文件夹
        /// </summary>
        public static void openPath(string path)
        {
            if (Path.DirectorySeparatorChar == '/')
            {
                // With '/' as separator, the path is converted to slashes, quoted and handed to
                // xdg-open; otherwise Process.Start opens it through its file association.
                Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            }
            else
            {
                Process.Start(path);
            }
        }

        /// <summary>
        /// 用桌面上关联的程序打开生成的文档（Global.wordPath），打不开时提示
        /// </summary>
        public static void openWebWord()
        {
            try
            {
                openPath(Global.wordPath);
            }
            catch (Exception ex)
            {
                // Any failure to open is reported with the path instead of being rethrown.
                MessageBox.Show("无法打开文档：" + Global.wordPath + "\r\n" + ex.Message, "提示信息");
            }
        }
    }
}
