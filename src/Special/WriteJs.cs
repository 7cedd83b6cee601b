/*
 * Makes sure the reports\common\textarea\TextHtml folder exists under Global.path, creating any
 * missing parent folders too.
 */
using System.IO;

namespace Special
{
    /// <summary>
    /// 建好报告文件夹（报告正文与生成的文档存放处）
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
        }
    }
}
