/*
 * Shows a tabbed dialog with one grid per table, chosen by the mode after the colon in Global.url,
 * and writes edits back when OK is pressed. setTables loads each table through addTable, which
 * records the table's project-link column in keyFields and its database name in tableNames. A
 * table whose name is null is the section-text table, which addTexts builds from HTML files.
 * saveTables walks the same list, turns row states into insert, update and delete statements, and
 * hands the text table to saveTexts, which rewrites or deletes the section files. Mode "see" and a
 * submitted project make every grid read-only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Special.Model;

namespace Special
{
    /// <summary>
    /// 课题信息录入：按 Global.url 显示新建课题、查看课题或某类报告所读的各表，每表一个表格
    /// （原程序在浏览器中显示报告页面，此处为同一数据上的普通对话框）
    /// </summary>
    public class BasicInfo : Form
    {
        /// <summary>
        /// Set to true only after OK has saved, so the caller can tell a save from a cancel once
        /// the dialog has closed.
        /// </summary>
        public bool isFlush = false;

        private TabControl Tab_Tables;
        private Button But_OK;
        private Button But_Add;
        private Button But_Cancel;
        /// <summary>
        /// One entry per tab in tab order, so a selected tab index picks its table; the two
        /// dictionaries below are keyed by these same DataTable objects.
        /// </summary>
        internal List<DataTable> tables = new List<DataTable>();
        /// <summary>
        /// The column linking each table's rows to the project, filled with Global.projectID on
        /// save when empty; null means the table has no such column.
        /// </summary>
        private Dictionary<DataTable, string> keyFields = new Dictionary<DataTable, string>();
        /// <summary>
        /// Database table name for each DataTable; null marks the section-text table, which is
        /// saved to files instead of through SQL.
        /// </summary>
        private Dictionary<DataTable, string> tableNames = new Dictionary<DataTable, string>();

        //生成器插入的各节正文（原程序由报告页面写出）：类别、节、标题
        private static readonly string[,] sections = {
            { "kybg", "1", "课题简介" }, { "kybg", "2", "本课题需要解决的关键性科学难题、社会问题、科技问题" },
            { "kybg", "3", "必要性分析" }, { "kybg", "4", "必要性分析" }, { "kybg", "5", "目标和任务" },
            { "kybg", "6", "研究内容" }, { "kybg", "7", "目标和任务" }, { "kybg", "8s", "课题研究技术路线" },
            { "kybg", "8", "课题研究技术路线" }, { "kybg", "8-1s", "课题关键技术创新之处" }, { "kybg", "8-1", "课题关键技术创新之处" },
            { "kybg", "9", "技术方案" }, { "kybg", "10", "预期成果" }, { "kybg", "11", "预期成果" },
            { "kybg", "12", "预期研究成果" }, { "kybg", "12-1", "预期研究成果" }, { "kybg", "13", "预期的社会效益的相关参考指标" },
            { "kybg", "14", "基础条件和优势" }, { "kybg", "15", "与本课题有关的国内外进展情况" }, { "kybg", "15-2", "基础条件和优势" },
            { "kybg", "15-3", "本课题的研究目标，课题经费和研究期限的依据及合理性分析" }, { "kybg", "15-4", "基础条件和优势" },
            { "kybg", "16", "课题组织管理方式简述" }, { "kybg", "16-2", "组织管理方式" }, { "kybg", "19", "研究基础和工作条件的文字说明" },
            { "kybg", "19-2", "预算说明" }, { "kybg", "20", "sc8" }, { "kybg", "21", "附件" }, { "kybg", "22", "附件" },
            { "kybg", "23", "附件" }, { "kybg", "24", "附件" }, { "kybg", "25", "附件" }, { "kybg", "26", "附件" }, { "kybg", "28", "附件" },
            { "supply", "2", "修订说明" }, { "supply", "5", "修订说明" }, { "supply", "6", "修订说明" }, { "supply", "7", "修订说明" },
            { "supply", "8", "修订说明" }, { "supply", "8-1", "修订说明" }, { "supply", "13", "修订说明" }, { "supply", "14", "修订说明" },
            { "supply", "15", "修订说明" }, { "supply", "15-2", "修订说明" }, { "supply", "21", "修订说明" },
            { "hts", "8", "课题研究技术路线" }, { "hts", "8-1", "课题关键技术创新之处" } };

        public BasicInfo()
        {
            this.Tab_Tables = new TabControl();
            this.But_OK = new Button();
            this.But_Cancel = new Button();
            this.But_Add = new Button();
            this.Tab_Tables.Location = new Point(8, 8);
            this.Tab_Tables.Size = new Size(784, 500);
            this.Tab_Tables.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tab_Tables.SelectedIndexChanged += new EventHandler(this.Tab_Tables_SelectedIndexChanged);
            this.But_Add.Text = "新增";
            this.But_Add.Location = new Point(8, 516);
            this.But_Add.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.But_Add.Click += new EventHandler(this.But_Add_Click);
            this.But_OK.Text = "确定";
            this.But_OK.Location = new Point(616, 516);
            this.But_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.But_OK.Click += new EventHandler(this.But_OK_Click);
            this.But_Cancel.Text = "取消";
            this.But_Cancel.Location = new Point(704, 516);
            this.But_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.But_Cancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(800, 550);
            this.Controls.Add(this.Tab_Tables);
            this.Controls.Add(this.But_OK);
            this.Controls.Add(this.But_Cancel);
            this.Controls.Add(this.But_Add);
            this.CancelButton = this.But_Cancel;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.BasicInfo_Load);
        }

        private void BasicInfo_Load(object sender, EventArgs e)
        {
            setTables();
        }

        /// <summary>
        /// 按 Global.url 读出要编辑的各表
        /// </summary>
        internal void setTables()
        {
            // The "0" prefix makes an empty projectID parse as 0 instead of throwing, so "" gives
            // "0" and "12" gives "12"; a non-numeric ID throws here before any SQL is built.
            string id = Convert.ToString(Convert.ToInt64("0" + Global.projectID));
            // The mode is everything after the first colon, e.g. "0:see" gives "see"; with no
            // colon, IndexOf returns -1 and the whole url is used.
            string mode = Global.url.Substring(Global.url.IndexOf(':') + 1);
            bool readOnly = mode == "see";
            tables.Clear();
            if (mode == "add")
            {
                // "where 1=0" loads only the columns of S_ProjectInfo, so the new project starts
                // as the single empty row added next.
                addTable("课题信息", "S_ProjectInfo", "where 1=0", null);
                tables[0].Rows.Add(tables[0].NewRow());
                // saveTables fills these columns itself, so they are hidden from the grid.
                foreach (string name in new string[] { "auto_id", "PGUID", "manual_id", "SubmitState", "ifComplete", "UpdateDate" })
                {
                    tables[0].Columns[name].ColumnMapping = MappingType.Hidden;
                }
            }
            else
            {
                if (mode == "联合承担分本")
                {
                    // In this mode the joint-part record is loaded first, so it becomes tab 0.
                    addTable("分本信息", "K_ProFbInfo", "where auto_id=" + Convert.ToInt64("0" + Global.feasibilityID), null);
                }
                addTable("课题信息", "S_ProjectInfo", "where auto_id=" + id, null);
                // S_UnitInfo and S_People have no filter, so all their rows load, and they have no
                // link column to fill.
                addTable("单位", "S_UnitInfo", "", null);
                addTable("人员", "S_People", "", null);
                addTable("课题单位", "S_REL_ProUnit", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("单位人员", "S_REL_UnitPeople", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("任务", "S_TaskList", "where ProInfo_Id=" + id, "ProInfo_Id");
                // Task years reach the project only through S_TaskList, hence the subquery and the
                // null key field.
                addTable("任务年度", "S_TaskInfo", "where TaskList_Id in (select auto_id from S_TaskList where ProInfo_Id=" + id + ")", null);
                addTable("经费预算", "S_CostBudget", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("经费来源", "S_CostLy", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("经费分析", "S_CostAnalyze", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("承担项目", "S_BearProject", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("完成项目", "S_CompletePro", "where Proid=" + id, "Proid");
                addTable("负责人信息", "S_ResponsibleInfo", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("鉴定信息", "K_ResponsibleInfo", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("声明", "S_Announce", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTable("分本", "K_ProFbInfo", "where ProInfo_Id=" + id, "ProInfo_Id");
                addTexts();
                //报告提交后只能查看：分本在最终提交后，其他报告在提交（总本）后
                DataRow[] project = tables.Find(t => tableNames[t] == "S_ProjectInfo").Select();
                // With no project row, ifComplete is empty, and nothing is locked beyond what
                // "see" already locks.
                string ifComplete = project.Length > 0 ? Convert.ToString(project[0]["ifComplete"]) : "";
                // ifComplete "2" locks every mode, while "1" locks every mode except the
                // joint-part mode; e.g. "1" with mode "联合承担分本" stays editable.
                readOnly = readOnly || (mode == "联合承担分本" ? ifComplete == "2" : ifComplete == "1" || ifComplete == "2");
            }
            Tab_Tables.TabPages.Clear();
            foreach (DataTable dt in tables)
            {
                TabPage page = new TabPage(dt.TableName);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.DataSource = dt;
                grid.ReadOnly = readOnly;
                grid.AllowUserToAddRows = false; //Mono 的表格在新行上结束编辑时丢掉所输入的行，新行由“新增”加入
                // Rows can be deleted only from editable database tables outside add mode; the
                // section-text table and the new project row cannot lose rows.
                grid.AllowUserToDeleteRows = !readOnly && mode != "add" && tableNames[dt] != null;
                page.Controls.Add(grid);
                // The text table also gets a multiline box docked under its grid, which shows and
                // edits 正文 of the grid's current row.
                if (tableNames[dt] == null)
                {
                    TextBox text = new TextBox();
                    text.Multiline = true;
                    text.ScrollBars = ScrollBars.Vertical;
                    text.Dock = DockStyle.Bottom;
                    text.Height = 240;
                    text.ReadOnly = readOnly;
                    page.Controls.Add(text);
                    //表格当前行的正文（Mono 的数据绑定不把文本框的改动写回）
                    grid.CurrentCellChanged += delegate { text.Text = grid.CurrentRow == null ? "" : ((DataRowView)grid.CurrentRow.DataBoundItem)["正文"].ToString(); };
                    text.TextChanged += delegate
                    {
                        DataRow row = grid.CurrentRow == null ? null : ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
                        // Writing only when the text differs keeps a row that was merely selected
                        // from turning Modified, which would make saveTexts rewrite its file.
                        if (row != null && row["正文"].ToString() != text.Text)
                        {
                            row["正文"] = text.Text;
                        }
                    };
                }
                Tab_Tables.TabPages.Add(page);
            }
            But_OK.Visible = !readOnly;
            But_Add.Visible = !readOnly && mode != "add";
            // Called directly so the add button's enabled state matches the first tab after the
            // pages are rebuilt.
            Tab_Tables_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 课题信息、分本信息各只有一条记录，不能新增
        /// </summary>
        private void Tab_Tables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Decided by tab title; "正文" is also excluded because its rows are the fixed list of
            // sections.
            But_Add.Enabled = Tab_Tables.SelectedTab != null && Tab_Tables.SelectedTab.Text != "课题信息" && Tab_Tables.SelectedTab.Text != "分本信息" && Tab_Tables.SelectedTab.Text != "正文";
        }

        private void But_Add_Click(object sender, EventArgs e)
        {
            // Tabs were added in list order, so the selected index is also the table's index.
            DataTable dt = tables[Tab_Tables.SelectedIndex];
            DataRow row = dt.NewRow();
            if (tableNames[dt] == "S_CostBudget" && Global.url.EndsWith(":联合承担分本"))
            {
                row["ProFbInfo_Id"] = Convert.ToInt64("0" + Global.feasibilityID); //分本的经费预算属于本分本
            }
            dt.Rows.Add(row);
            // Controls[0] is the grid because it is added to each page before any text box.
            DataGridView grid = (DataGridView)Tab_Tables.SelectedTab.Controls[0];
            // Since the grid has no placeholder new row, the last row is the one just added, and
            // column 0 of it becomes current for editing.
            grid.CurrentCell = grid[0, grid.RowCount - 1];
            grid.Focus();
        }

        private void addTable(string title, string table, string where, string keyField)
        {
            DataLink dl = new DataLink();
            DBOperator.DatabaseOperate db = dl.getConnection();
            DataTable dt = db.DbExecuteDataTable("select * from " + table + " " + where);
            // Each table uses its own connection, which is closed right after the read.
            db.DbConnectionClose();
            dt.TableName = title;
            foreach (DataColumn col in dt.Columns)
            {
                // Schema constraints are lifted so rows added in the grid can be left partly
                // blank; the first column also loses AutoIncrement, and saveTables never sends
                // auto_id, so the database assigns it.
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
            dt.Columns[0].AutoIncrement = false;
            keyFields[dt] = keyField;
            tableNames[dt] = table;
            tables.Add(dt);
        }

        private string getSectionPath(string kind, string part)
        {
            WordService ws = new WordService();
            // Picks the report folder by category: anything other than supply or hts falls to the
            // kybg path, always with "0" as the part folder.
            if (kind == "supply")
            {
                return ws.getSupplyHtmlPath(Global.projectID, "0", part);
            }
            return kind == "hts" ? ws.getHTSHtmlPath(Global.projectID, "0", part) : ws.getKYBGHtmlPath(Global.projectID, "0", part);
        }

        /// <summary>
        /// 正文：各节 HTML 文件的文字，每段一行
        /// </summary>
        private void addTexts()
        {
            DataTable dt = new DataTable("正文");
            foreach (string name in new string[] { "类别", "节", "标题", "正文" })
            {
                // Only 正文 is editable; 类别 and 节 locate the file, and 标题 is the caption.
                dt.Columns.Add(name).ReadOnly = name != "正文";
            }
            for (int i = 0; i < sections.GetLength(0); i++)
            {
                string path = getSectionPath(sections[i, 0], sections[i, 1]);
                string text = "";
                if (File.Exists(path))
                {
                    text = File.ReadAllText(path);
                    // Only the text between the body tags is kept when both are found in order;
                    // otherwise the whole file goes through the stripping below.
                    int start = text.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
                    int end = text.LastIndexOf("</body", StringComparison.OrdinalIgnoreCase);
                    if (start >= 0 && end > start)
                    {
                        // Moves past the '>' that closes the opening body tag, so attributes such
                        // as <body class="x"> are skipped.
                        start = text.IndexOf('>', start) + 1;
                        text = text.Substring(start, end - start);
                    }
                    // Source line breaks are dropped first, so only paragraph ends and br tags
                    // become lines, e.g. "<p>a</p><p>b</p>" ends up as "a\r\nb".
                    text = text.Replace("\r", "").Replace("\n", "").Replace("</p>", "\r\n").Replace("<br />", "\r\n").Replace("<br>", "\r\n");
                    // Tags are stripped before entities are decoded, so decoded text such as
                    // &lt;b&gt; is not removed as a tag; the trailing break of the last paragraph
                    // is trimmed.
                    text = WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", "")).TrimEnd();
                }
                dt.Rows.Add(sections[i, 0], sections[i, 1], sections[i, 2], text);
            }
            // Marks the loaded rows Unchanged, so saveTexts touches only sections edited in this
            // dialog.
            dt.AcceptChanges();
            keyFields[dt] = null;
            tableNames[dt] = null;
            tables.Add(dt);
        }

        /// <summary>
        /// 写出改过的各节：有文字的写成 HTML（每行一段），清空的删除其文件
        /// </summary>
        private void saveTexts(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState != DataRowState.Modified)
                {
                    continue;
                }
                string path = getSectionPath(row["类别"].ToString(), row["节"].ToString());
                string text = row["正文"].ToString().Trim();
                // A cleared section has its file removed, so addTexts reads it back as empty.
                if (text == "")
                {
                    File.Delete(path);
                    continue;
                }
                // Creates the folder, taken up to the last backslash, so a section of a project
                // with no folder yet can still be written.
                Directory.CreateDirectory(path.Substring(0, path.LastIndexOf('\\')));
                string html = "<html><head><meta charset=\"utf-8\" /></head><body>";
                // Each line becomes one paragraph with &, < and > escaped, the reverse of
                // addTexts, e.g. "a<b" becomes "<p>a&lt;b</p>"; & is replaced first so the later
                // entities are not escaped twice.
                foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
                {
                    html += "<p>" + line.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</p>";
                }
                File.WriteAllText(path, html + "</body></html>", System.Text.Encoding.UTF8);
            }
            dt.AcceptChanges();
        }

        private void But_OK_Click(object sender, EventArgs e)
        {
            this.Validate();
            //Mono 不实现 Validate：结束各表格正在编辑的单元格和当前行
            foreach (TabPage page in Tab_Tables.TabPages)
            {
                DataGridView grid = (DataGridView)page.Controls[0];
                grid.EndEdit();
                // Commits the current row's pending edit to the DataTable, so its RowState
                // reflects the edit before saveTables reads it.
                grid.BindingContext[grid.DataSource].EndCurrentEdit();
            }
            saveTables();
            isFlush = true;
            this.Close();
        }

        /// <summary>
        /// 保存各表的新增、修改和删除；新建课题时生成 PGUID 和课题名称记录
        /// </summary>
        internal void saveTables()
        {
            // One connection serves every table in this save and is closed at the end.
            DataLink dl = new DataLink();
            DBOperator.DatabaseOperate db = dl.getConnection();
            string table = "";
            foreach (DataTable dt in tables)
            {
                table = tableNames[dt];
                if (table == null)
                {
                    saveTexts(dt);
                    continue;
                }
                if (Global.url.EndsWith(":add"))
                {
                    // In add mode the only table is S_ProjectInfo with one row; a p_manual row
                    // named after the project is inserted first, and its highest auto_id becomes
                    // manual_id.
                    DataRow row = dt.Rows[0];
                    db.DbExecuteNonQuery("insert into p_manual (ManualName) values ('" + Convert.ToString(row["ManualName"]).Replace("'", "''") + "')");
                    row["manual_id"] = db.DbExecuteScalar("select max(auto_id) from p_manual");
                    row["PGUID"] = Guid.NewGuid().ToString();
                    row["SubmitState"] = "0";
                    row["ifComplete"] = "0";
                    row["UpdateDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                }
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        // A deleted row's values can be read only from its Original version.
                        db.DbExecuteNonQuery("delete from " + table + " where auto_id=" + row["auto_id", DataRowVersion.Original]);
                        continue;
                    }
                    // New child rows whose link column is still empty are tied to the current
                    // project here.
                    if (keyFields[dt] != null && row[keyFields[dt]] == DBNull.Value)
                    {
                        row[keyFields[dt]] = Global.projectID;
                    }
                    List<string> names = new List<string>();
                    List<string> values = new List<string>();
                    foreach (DataColumn col in dt.Columns)
                    {
                        // auto_id is never sent, so the database assigns it on insert and it
                        // serves only as the update key; for new rows, empty non-text columns are
                        // left out, while empty text columns are written as ''.
                        if (col.ColumnName.ToLower() == "auto_id" || (row[col] == DBNull.Value && row.RowState == DataRowState.Added && col.DataType != typeof(string)))
                        {
                            continue;
                        }
                        names.Add(col.ColumnName);
                        // Every value is quoted as a string literal with quotes doubled, e.g.
                        // O'Neil becomes 'O''Neil' and 5 becomes '5'.
                        values.Add(row[col] == DBNull.Value ? (col.DataType == typeof(string) ? "''" : "null") : "'" + Convert.ToString(row[col]).Replace("'", "''") + "'");
                    }
                    if (row.RowState == DataRowState.Added)
                    {
                        db.DbExecuteNonQuery("insert into " + table + " (" + string.Join(",", names) + ") values (" + string.Join(",", values) + ")");
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        for (int i = 0; i < names.Count; i++)
                        {
                            // Each name becomes an assignment, e.g. "Title" with "'x'" becomes
                            // "Title='x'".
                            names[i] = names[i] + "=" + values[i];
                        }
                        db.DbExecuteNonQuery("update " + table + " set " + string.Join(",", names) + " where auto_id=" + row["auto_id"]);
                    }
                }
                // Clears the row states, so a second save sends nothing again for this table.
                dt.AcceptChanges();
            }
            db.DbConnectionClose();
        }
    }
}
