// 替身：Microsoft Word（Office 互操作）在此不可得。这里只有 WordUtil 调用的成员，名称和形状同真实 API。
// 文档是 HTML 文件（Word 也能以 .doc 名打开）：书签是 <a name="X"></a>，表格按文档顺序编号（从 1 起），
// 书签的 Range 是书签处的插入点（插入的内容放在书签开头），访问表格边界之外的单元格时补齐行和列，
// SaveAs 把 HTML 写出。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1 }

    public class Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();
        /// <summary>
        /// Does nothing in this stub, unlike Word, where Quit ends the Word application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Documents
    {
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // This stub parses the Template path as XML and ignores the other arguments, unlike
            // Word, which opens Word templates that need not be XML.
            return new Document(XDocument.Load(Convert.ToString(Template)));
        }
    }

    public class Document
    {
        internal readonly XDocument Html;
        internal readonly List<string> Files = new List<string>();

        internal Document(XDocument html)
        {
            Html = html;
        }

        internal XElement Body { get { return Html.Descendants("body").First(); } }
        public Bookmarks Bookmarks { get { return new Bookmarks(this); } }
        public Tables Tables { get { return new Tables(this); } }
        public Sections Sections { get { return new Sections(this); } }

        public void SaveAs(ref object FileName)
        {
            foreach (XElement e in Html.Descendants().Where(e => e.IsEmpty && e.Name != "br" && e.Name != "img" && e.Name != "meta"))
            {
                e.Add(new XText(""));
            }
            string html = Html.ToString(SaveOptions.DisableFormatting);
            for (int i = 0; i < Files.Count; i++)
            {
                html = html.Replace("<!--file:" + i + "-->", Files[i]);
            }
            File.WriteAllText(Convert.ToString(FileName), html, Encoding.UTF8);
        }

        /// <summary>
        /// Empty in this stub, unlike Word, where Close closes the document.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Bookmarks
    {
        private readonly Document doc;
        internal Bookmarks(Document doc) { this.doc = doc; }

        public Bookmark get_Item(ref object Index)
        {
            string name = Convert.ToString(Index);
            XElement a = doc.Html.Descendants("a").FirstOrDefault(e => (string)e.Attribute("name") == name);
            if (a == null) throw new ArgumentException("集合中不存在所需的成员（书签 " + name + "）");
            return new Bookmark { Range = new Range(doc, a) };
        }
    }

    public class Bookmark
    {
        public Range Range { get; internal set; }
    }

    public class Range
    {
        private readonly Document doc;
        internal readonly XElement Element;
        internal Range(Document doc, XElement element) { this.doc = doc; Element = element; }

        public string Text
        {
            set
            {
                Element.RemoveNodes();
                string[] lines = (value ?? "").Replace("\r\n", "\n").Split('\r', '\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0) Element.Add(new XElement("br"));
                    Element.Add(new XText(lines[i]));
                }
            }
        }

        public Range FormattedText
        {
            get { return this; }
            set { Element.AddFirst(new XElement(value.Element)); }
        }

        public InlineShapes InlineShapes { get { return new InlineShapes(Element); } }

        public void InsertBefore(string Text)
        {
            Element.AddFirst(new XElement("p", Text));
        }

        /// <summary>
        /// This stub ignores the ref arguments and leaves only a marker that SaveAs swaps for the
        /// file's body, unlike Word, which inserts the file into the range at once.
        /// </summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            string html = File.ReadAllText(FileName);
            int start = html.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
            if (start >= 0)
            {
                start = html.IndexOf('>', start) + 1;
                int end = html.LastIndexOf("</body", StringComparison.OrdinalIgnoreCase);
                html = html.Substring(start, (end < start ? html.Length : end) - start);
            }
            Element.Add(new XComment("file:" + doc.Files.Count));
            doc.Files.Add(html);
        }
    }

    public class InlineShapes
    {
        private readonly XElement element;
        internal InlineShapes(XElement element) { this.element = element; }

        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            XElement img = new XElement("img", new XAttribute("src", new Uri(Path.GetFullPath(Path.DirectorySeparatorChar == '/' ? FileName.Replace('\\', '/') : FileName)).AbsoluteUri));
            element.Add(img);
            return new InlineShape(img);
        }
    }

    public class InlineShape
    {
        private readonly XElement img;
        internal InlineShape(XElement img) { this.img = img; }
        public float Width { set { img.SetAttributeValue("width", value); } }
        public float Height { set { img.SetAttributeValue("height", value); } }
    }

    public class Tables
    {
        private readonly Document doc;
        internal Tables(Document doc) { this.doc = doc; }

        public Table this[int Index]
        {
            get
            {
                XElement table = doc.Html.Descendants("table").ElementAtOrDefault(Index - 1);
                if (table == null) throw new ArgumentException("集合中不存在所需的成员（表格 " + Index + "）");
                return new Table(doc, table);
            }
        }
    }

    public class Table
    {
        private readonly Document doc;
        internal readonly XElement Element;
        internal Table(Document doc, XElement element) { this.doc = doc; Element = element; }

        public Range Range { get { return new Range(doc, Element); } }
        public Rows Rows { get { return new Rows(this); } }

        internal List<XElement> RowList { get { return Element.Descendants("tr").Where(tr => tr.Ancestors("table").First() == Element).ToList(); } }

        public Cell Cell(int Row, int Column)
        {
            while (RowList.Count < Row) Rows.Add();
            XElement tr = RowList[Row - 1];
            while (tr.Elements("td").Count() < Column) tr.Add(new XElement("td", ""));
            return new Cell(doc, tr.Elements("td").ElementAt(Column - 1), Row, Column);
        }
    }

    public class Rows
    {
        private readonly Table table;
        internal Rows(Table table) { this.table = table; }

        /// <summary>
        /// This stub ignores BeforeRow and always appends the row, unlike Word, which inserts it
        /// before the given row.
        /// </summary>
        public Row Add(ref object BeforeRow)
        {
            return Add();
        }

        internal Row Add()
        {
            List<XElement> rows = table.RowList;
            int cells = rows.Count > 0 ? rows[rows.Count - 1].Elements("td").Count() : 1;
            XElement tr = new XElement("tr", Enumerable.Range(0, cells).Select(i => new XElement("td", "")));
            XElement parent = rows.Count > 0 ? rows[rows.Count - 1].Parent : table.Element;
            parent.Add(tr);
            return new Row();
        }
    }

    public class Row { }

    public class Cell
    {
        private readonly Document doc;
        private readonly XElement td;
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        internal Cell(Document doc, XElement td, int row, int column) { this.doc = doc; this.td = td; RowIndex = row; ColumnIndex = column; }

        public Range Range { get { return new Range(doc, td); } }

        public void Merge(Cell MergeTo)
        {
            Table table = new Table(doc, td.Ancestors("table").First());
            for (int r = RowIndex; r <= MergeTo.RowIndex; r++)
            {
                for (int c = ColumnIndex; c <= MergeTo.ColumnIndex; c++)
                {
                    if (r == RowIndex && c == ColumnIndex) continue;
                    Cell covered = table.Cell(r, c);
                    if (covered.td.Value != "") td.Add(new XElement("br"), covered.td.Value);
                    covered.td.RemoveNodes();
                    covered.td.SetAttributeValue("style", "display:none");
                }
            }
            td.SetAttributeValue("rowspan", MergeTo.RowIndex - RowIndex + 1);
            td.SetAttributeValue("colspan", MergeTo.ColumnIndex - ColumnIndex + 1);
        }
    }

    public class Sections
    {
        private readonly Document doc;
        internal Sections(Document doc) { this.doc = doc; }
        /// <summary>
        /// This stub ignores Index, so any number gives the whole document, unlike Word, which
        /// throws for a section that does not exist.
        /// </summary>
        public Section this[int Index] { get { return new Section(doc); } }
    }

    public class Section
    {
        private readonly Document doc;
        internal Section(Document doc) { this.doc = doc; }
        public HeadersFooters Footers { get { return new HeadersFooters(doc); } }
    }

    public class HeadersFooters
    {
        private readonly Document doc;
        internal HeadersFooters(Document doc) { this.doc = doc; }

        public HeaderFooter this[WdHeaderFooterIndex Index]
        {
            get
            {
                XElement footer = doc.Body.Elements("div").FirstOrDefault(d => (string)d.Attribute("class") == "footer");
                if (footer == null)
                {
                    footer = new XElement("div", new XAttribute("class", "footer"));
                    doc.Body.Add(footer);
                }
                return new HeaderFooter { Range = new Range(doc, footer) };
            }
        }
    }

    public class HeaderFooter
    {
        public Range Range { get; internal set; }
    }
}
