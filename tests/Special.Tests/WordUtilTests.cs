/*
 * Tests WordUtil against a small HTML document written into each test's fresh folder. The
 * constructor writes a template with the bookmarks Name, Text, QRCode and UnitTable and three
 * tables, then loads it. Each test edits the document, Save writes out.doc and reads it back, and
 * the assertions search that HTML text.
 */
using System.IO;
using System.Text.RegularExpressions;
using Special;
using Special.Model;
using Xunit;

namespace Special.Tests
{
    public class WordUtilTests
    {
        private readonly string dir;
        private readonly WordUtil util = new WordUtil();

        public WordUtilTests()
        {
            dir = TestDb.Fresh();
            // Tables 1 and 2 come before the UnitTable bookmark and the last table after it, so
            // copies inserted at the bookmark fall between table 2 and the last table.
            File.WriteAllText(Path.Combine(dir, "t.doc"),
                "<html><body><p>名称：<a name=\"Name\"></a></p><p><a name=\"Text\"></a></p><p><a name=\"QRCode\"></a></p>" +
                "<table><tr><td>单位1</td></tr></table><table><tr><td>单位2</td></tr></table><p><a name=\"UnitTable\"></a></p>" +
                "<table><tr><td>末表</td></tr></table></body></html>");
            util.CreateNewDocument(Path.Combine(dir, "t.doc"));
        }

        private string Save()
        {
            string path = Path.Combine(dir, "out.doc");
            util.SaveDocument(path);
            return File.ReadAllText(path);
        }

        [Fact]
        public void fills_bookmarks_cells_rows_and_merges()
        {
            util.InsertValue("Name", "课题甲");
            // The first table starts with one row, and the assertion on the count of <tr> before
            // the first </table> expects three rows after this call.
            util.AddRow(1, 2);
            util.InsertCell(1, 3, 2, "第三行");
            // The merged output must contain rowspan="2".
            util.MergeCell(1, 1, 1, 2, 1);
            util.InsertFooter("页脚文字");
            string html = Save();
            Assert.Contains("<a name=\"Name\">课题甲</a>", html);
            Assert.Equal(3, Regex.Matches(html.Substring(0, html.IndexOf("</table>")), "<tr>").Count);
            Assert.Contains("<td>第三行</td>", html);
            Assert.Contains("rowspan=\"2\"", html);
            Assert.Contains("页脚文字", html);
        }

        [Fact]
        public void copied_tables_come_in_order_with_titles_and_take_the_next_indexes()
        {
            // The loop runs with i = 2 and then i = 1, so it copies 单位（4） before 单位（3). The
            // assertions require 单位（3） to appear first and the copies to become tables 3 and 4,
            // which pushes the last table to index 5.
            for (int i = 2; i > 0; i--)
            {
                util.CopyTable("UnitTable", 1, "单位（" + (i + 2) + "）");
            }
            util.InsertCell(3, 1, 1, "第三单位");
            util.InsertCell(4, 1, 1, "第四单位");
            util.InsertCell(5, 1, 1, "最后");
            string html = Save();
            Assert.True(html.IndexOf("单位（3）") < html.IndexOf("第三单位"));
            Assert.True(html.IndexOf("第三单位") < html.IndexOf("单位（4）"));
            Assert.True(html.IndexOf("单位（4）") < html.IndexOf("第四单位"));
            Assert.True(html.IndexOf("第四单位") < html.IndexOf("最后"));
        }

        [Fact]
        public void inserts_html_files_and_the_qr_code_and_skips_missing_files()
        {
            File.WriteAllText(Path.Combine(dir, "part.html"), "<html><body><p>研究内容<b>正文</b></p></body></html>");
            // The title string must appear as its own paragraph directly before the body content
            // of the inserted file.
            util.InsertHtml("Text", "修订说明：", Path.Combine(dir, "part.html"));
            // The file does not exist, so the Name bookmark must stay empty.
            util.InsertHtml("Name", Path.Combine(dir, "none.html"));
            // The GUID set here names the folder where the QR image must appear, as the last
            // assertion checks.
            Global.pGUID = "guid-1";
            util.InsertQRCodePicture("QRCode", new WordService().getQRCodePath(), 100, 100);
            string html = Save();
            Assert.Contains("<p>修订说明：</p><p>研究内容<b>正文</b></p>", html);
            Assert.Contains("<a name=\"Name\"></a>", html);
            Assert.Matches("<img src=\"file:///[^\"]*QRCode.png\" width=\"100\" height=\"100\"", html);
            Assert.True(File.Exists(Path.Combine(Global.path, "reports/common/textarea/TextHtml/guid-1/QRCode.png")));
        }
    }
}
