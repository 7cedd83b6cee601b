/*
 * Drives one hidden Word instance and the document created from a template, so callers can fill it
 * by bookmark name or by table, row and column number and then save it. CreateNewDocument has to
 * run first, because every other member uses the wordApp and wordDoc fields it sets. SaveDocument
 * closes the document and quits Word, so the object cannot be used after that.
 */
using System;
using System.IO;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace Special.Model
{
    /// <summary>
    /// Word 文档操作：由模板新建文档，按书签和表格填写，保存
    /// </summary>
    class WordUtil
    {
        private Word.Application wordApp = null;
        private Word.Document wordDoc = null;
        /// <summary>
        /// Passed by ref in the optional-argument positions of the Word calls below, so Word
        /// applies its own defaults there.
        /// </summary>
        private object missing = Missing.Value;

        /// <summary>
        /// 由模板新建文档
        /// </summary>
        public void CreateNewDocument(string templatePath)
        {
            object template = templatePath;
            object visible = false;
            wordApp = new Word.Application();
            wordApp.Visible = false;
            // The fourth argument of Documents.Add is Visible, so the new document also opens
            // without a window, matching the hidden application.
            wordDoc = wordApp.Documents.Add(ref template, ref missing, ref missing, ref visible);
        }

        private Word.Range getBookmarkRange(string bookmark)
        {
            object name = bookmark;
            // A bookmark name that the document lacks makes the Bookmarks lookup raise a COM
            // exception, and that exception reaches the caller.
            return wordDoc.Bookmarks.get_Item(ref name).Range;
        }

        /// <summary>
        /// 在书签处写入值
        /// </summary>
        public void InsertValue(string bookmark, string value)
        {
            getBookmarkRange(bookmark).Text = value;
        }

        /// <summary>
        /// 写入表格单元格（表格、行、列均从 1 起）
        /// </summary>
        public void InsertCell(int table, int row, int column, string value)
        {
            wordDoc.Tables[table].Cell(row, column).Range.Text = value;
        }

        /// <summary>
        /// 表格末尾添加若干行
        /// </summary>
        public void AddRow(int table, int count)
        {
            Word.Table t = wordDoc.Tables[table];
            for (int i = 0; i < count; i++)
            {
                t.Rows.Add(ref missing);
            }
        }

        /// <summary>
        /// 合并单元格
        /// </summary>
        public void MergeCell(int table, int row1, int column1, int row2, int column2)
        {
            Word.Table t = wordDoc.Tables[table];
            // Merges the block spanned by the two corner cells. MergeCell(t, 2, 1, 4, 1) joins
            // rows 2 to 4 of column 1 into one cell.
            t.Cell(row1, column1).Merge(t.Cell(row2, column2));
        }

        /// <summary>
        /// 在书签处插入表格的副本及其标题
        /// </summary>
        public void CopyTable(string bookmark, int table, string title)
        {
            Word.Range range = getBookmarkRange(bookmark);
            range.FormattedText = wordDoc.Tables[table].Range.FormattedText;
            // The title is inserted after the table copy so that InsertBefore places it ahead of
            // the copy, at the start of the same range.
            range.InsertBefore(title);
        }

        /// <summary>
        /// 在书签处插入 HTML 文件，文件不存在时不插入
        /// </summary>
        public void InsertHtml(string bookmark, string htmlPath)
        {
            if (File.Exists(htmlPath))
            {
                getBookmarkRange(bookmark).InsertFile(htmlPath, ref missing, ref missing, ref missing, ref missing);
            }
        }

        /// <summary>
        /// 在书签处插入标题和 HTML 文件，文件不存在时不插入
        /// </summary>
        public void InsertHtml(string bookmark, string title, string htmlPath)
        {
            if (File.Exists(htmlPath))
            {
                Word.Range range = getBookmarkRange(bookmark);
                range.InsertFile(htmlPath, ref missing, ref missing, ref missing, ref missing);
                range.InsertBefore(title);
            }
        }

        /// <summary>
        /// 在书签处插入二维码图片
        /// </summary>
        public void InsertQRCodePicture(string bookmark, string picturePath, int width, int height)
        {
            object linkToFile = false;
            object saveWithDocument = true;
            // linkToFile false with saveWithDocument true embeds the image in the document instead
            // of linking to the file. Width and height are then set on the inline shape.
            Word.InlineShape shape = getBookmarkRange(bookmark).InlineShapes.AddPicture(picturePath, ref linkToFile, ref saveWithDocument, ref missing);
            shape.Width = width;
            shape.Height = height;
        }

        /// <summary>
        /// 页脚
        /// </summary>
        public void InsertFooter(string text)
        {
            // Replaces the whole text of the primary footer of the first section only.
            wordDoc.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text = text;
        }

        /// <summary>
        /// 保存并关闭文档
        /// </summary>
        public void SaveDocument(string path)
        {
            object fileName = path;
            object saveChanges = false;
            try
            {
                wordDoc.SaveAs(ref fileName);
            }
            finally
            {
                wordDoc.Close(ref saveChanges, ref missing, ref missing);
                // Close and Quit sit in finally so the Word process ends even when SaveAs throws;
                // that exception still reaches the caller. saveChanges false discards unsaved
                // edits instead of saving a second time.
                wordApp.Quit(ref saveChanges, ref missing, ref missing);
            }
        }

        /// <summary>
        /// 为空返回 0
        /// </summary>
        public string isNull(string value)
        {
            // Null, empty or whitespace-only input gives "0". Any other value is returned as it
            // is, without trimming.
            if (value == null || value.Trim() == "")
            {
                return "0";
            }
            return value;
        }
    }
}
