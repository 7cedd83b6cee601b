using System.IO;

namespace Special
{
    /// <summary>
    /// 为报告页面写出程序目录的脚本，并建好报告文件夹
    /// </summary>
    class WriteJs
    {
        public static void createJs()
        {
            string dir = Global.path + "\\reports\\common\\textarea\\TextHtml";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(Global.path + "\\reports\\common\\path.js", "var path = \"" + Global.path.Replace("\\", "\\\\") + "\";\r\n");
        }
    }
}
