/*
 * Lists clearing applications a page at a time in a docked form, and lets the user file or revoke
 * one through InterfaceMethod._runBase calls. At load, three filter combo boxes are filled from
 * the distinct values of columns in the local gj_js table, and the same lists are later handed to
 * the application dialog. The pager and the query button both go through dataRefresh. It sends the
 * filters as interface 2804_A, binds the result through _bs to the grid and gives the response to
 * the pager as its page model. A successful apply (2801_A) or revoke (2802_A) reloads from page 1,
 * and 2803_A shows results for one month in a separate modal window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.MyForm;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.MyPage;

namespace Almenix.My即时结算
{
    /// <summary>
    /// The three _list fields are filled once at load and stay unchanged, so the application dialog
    /// always offers the same choices the filters showed at load.
    /// </summary>
    public class Frm即时结算管理 : DockContent
    {
        /// <summary>
        /// 清算机构
        /// </summary>
        private List<string> _listClrOptins;

        /// <summary>
        /// 清算类别
        /// </summary>
        private List<string> _listClrType;

        /// <summary>
        /// 清算方式
        /// </summary>
        private List<string> _listClWay;

        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private Label label3;
        /// <summary>
        /// The designer leaves its _dataRefresh callback null, and the Load handler sets it. Each
        /// successful query replaces its _pageModel.
        /// </summary>
        private MyPage myPage1;
        private ComboBox c清算方式;
        private Label label5;
        private ComboBox c清算类别;
        private Label label2;
        /// <summary>
        /// ShowCheckBox is on, so Checked decides whether a month filter is sent at all; the mode
        /// query refuses to run without it.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// Unlike the other two filters, this list has no blank entry, so the query sends the first
        /// part of whichever agency is selected.
        /// </summary>
        private ComboBox c清算机构;
        private Label label4;
        private Panel panel2;
        private ToolStrip toolStrip1;
        private ToolStripButton B申请查询;
        private ToolStripButton B结算申请;
        private ToolStripButton B结算撤销;
        private ToolStripButton B结算模式查询;
        private ToolStripButton B返回系统;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// This one binding source sits between the data table and the grid, so its Current row
        /// follows the grid selection that the revoke handler reads.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();

        /// <summary>
        /// Used only by InitData, to read filter values from the local database.
        /// </summary>
        private readonly RunSqlCommon _runSql = new RunSqlCommon();

        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, when the pager callback
        /// and combo lists are set up.
        /// </summary>
        public Frm即时结算管理() { InitializeComponent(); }

        private void Frm即时结算管理_Load(object sender, EventArgs e)
        {
            // The pager calls this back with a page number and size, so it must be wired before
            // any query runs.
            this.myPage1._dataRefresh = dataRefresh;
            // The agency list gets no blank entry and keeps raw codes, so index 0 selects the
            // first agency found; with no non-blank agency in gj_js nothing is selected.
            InitData("clr_optins", c清算机构, false, false, out _listClrOptins);
            // For category and method, the leading "" entry is index 0, so the default selection
            // applies no filter.
            InitData("clr_type", c清算类别, true, true, out _listClrType);
            InitData("clr_way", c清算方式, true, true, out _listClWay);
        }

        /// <summary>
        /// Fills one combo from the distinct non-blank values of a gj_js column and returns the
        /// same values as a list. With isAll, a leading "" entry allows an unfiltered query; with
        /// isDict, each code is replaced by MyYbPublic.GetYbDictMc's lookup for that column before
        /// it is shown. Whatever text ends up selected is later split at the first '.', so a shown
        /// entry such as "A.B" sends "A".
        /// </summary>
        private void InitData(string fielName, ComboBox combo, bool isAll, bool isDict, out List<string> list)
        {
            // The field name is put straight into the SQL text, so only fixed column names are
            // passed in.
            DataTable dataTable =
                _runSql._iFreeSql.Ado.ExecuteDataTable($"select DISTINCT {fielName} from gj_js", null);
            // A new list is built on each call, and the caller stores it in a field for the
            // application dialog.
            list = new List<string>();
            if (isAll) { list.Add(""); }

            foreach (DataRow dr in dataTable.Rows)
            {
                string value = dr[fielName].ToStrTrim();
                // Blank and missing values are skipped, so with isAll the only empty choice is the
                // one added above.
                if (!string.IsNullOrEmpty(value))
                {
                    // dataRefresh sends only the text before the first '.', so whatever name is
                    // shown here is cut at that point when querying.
                    if (isDict) { value = MyYbPublic.GetYbDictMc(fielName, value); }

                    list.Add(value);
                }
            }

            // Clearing first means that calling this again replaces the entries instead of
            // appending duplicates.
            combo.Items.Clear();
            combo.Items.AddRange(list.ToArray());
            // Setting SelectedIndex to 0 on an empty ComboBox would throw
            // ArgumentOutOfRangeException, so an empty column leaves nothing selected.
            if (combo.Items.Count > 0) { combo.SelectedIndex = 0; }
        }

        /// <summary>
        /// This is the pager's callback. A fresh query starts at page 1.
        /// </summary>
        private void dataRefresh(int pageNnum, int pageSize)
        {
            //将控件GridView中数据的类型加入到数据表中
            MyC1GridClass.C1GridQueryCs(this._bs, myC1FlexGrid1);
            //传递参数
            var inModel = new
            {
                clr_type = c清算类别.Text == "所有" ? "" : c清算类别.Text.Split('.') [0],
                clr_way = c清算方式.Text == "所有" ? "" : c清算方式.Text.Split('.') [0],
                clr_optins = c清算机构.Text.Split('.') [0],
                clr_ym = dateTimePicker1.Checked
                    ? dateTimePicker1.Value.ToString("yyyyMM")
                    : "",
                page_num = pageNnum,
                page_size = pageSize
            };
            //调用接口，查询数据
            if (
                !InterfaceMethod._runBase.Invoke(new RunInModel("2804_A", "",
                                                                InterfaceMethod._sign_no, new { data = inModel }),
                                                 out object strReturn, out string strErr)) { return; }

            // Invoke has already succeeded at this point; a failed call returned above without
            // touching the grid or the pager.
            I2804AModel outModel = AlmenixPublic.ObjectToModel<I2804AModel>(true, strReturn);
            // Returning here leaves the grid and the pager showing the previous result.
            if (outModel.data.Count == 0) { "当前无明细记录!".Message(); return; }

            //加入表头
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {
                    "fee_clr_id", "机构费用清算ID"
                },
                {
                    "clr_appy_evt_id", "机构清算申请事件ID"
                },
                {
                    "fixmedins_code", "定点医药机构编号"
                },
                {
                    "fixmedins_name", "定点医药机构名称"
                },
                {
                    "fixmedins_type", "定点医疗服务机构类型"
                },
                {
                    "fix_blng_admdvs", "定点归属医保区划"
                },
                {
                    "fin_optins", "财务经办机构"
                },
                {
                    "clr_optins", "清算经办机构"
                },
                {
                    "insutype", "险种类型"
                },
                {
                    "clr_type", "清算类别"
                },
                {
                    "clr_type_lv2", "清算类别二级分类"
                },
                {
                    "clr_ym", "清算年月"
                },
                {
                    "clr_psntime", "清算人次"
                },
                {
                    "medfee_sumamt", "医疗费总额"
                },
                {
                    "hi_agre_sumfee", "医保认可费用总额"
                },
                {
                    "fund_appy_sum", "基金申报总额"
                },
                {
                    "dfr_amt", "应拨付金额"
                },
                {
                    "det_sumamt", "扣款总金额"
                },
                {
                    "dpst_sumamt", "预留保证金总额"
                },
                {
                    "Sumamt_det_sumamt", "总控扣款总金额"
                },
                {
                    "act_dfr_amt", "实际拨付金额"
                },
                {
                    "cash_payamt", "现金支付金额"
                },
                {
                    "acct_pay", "个人账户支出"
                },
                {
                    "begndate", "开始日期"
                },
                {
                    "enddate", "结束日期"
                },
                {
                    "vali_flag", "有效标志"
                },
                {
                    "rid", "数据唯一记录号"
                },
                {
                    "updt_time", "数据更新时间"
                },
                {
                    "crter_id", "创建人ID"
                },
                {
                    "crter_name", "创建人姓名"
                },
                {
                    "crte_time", "数据创建时间"
                },
                {
                    "crte_optins_no", "创建机构编号"
                },
                {
                    "opter_id", "经办人ID"
                },
                {
                    "opter_name", "经办人姓名"
                },
                {
                    "opt_time", "经办时间"
                },
                {
                    "optins_no", "经办机构编号"
                },
                {
                    "poolarea_no", "统筹区编号"
                },
                {
                    "clr_stas", "清算状态"
                },
                {
                    "rchk_flag", "复核状态"
                },
                {
                    "cycl_type", "周期类型"
                },
                {
                    "cycl_seg", "周期段"
                }
            };
            // The dictionary maps response fields to column headers.
            var dt = outModel.data.ToSkqDataTable(dict);
            // Each pair names a column and the dictionary looked up for it, the same field names
            // InitData uses for the combos. dt is passed by ref, so the table bound below is
            // whatever this call leaves in dt.
            MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>
            {
                { "insutype", "insutype" },
                { "clr_type", "clr_type" },
                { "clr_way", "clr_way" }
            });
            //绑定表格
            this._bs.DataSource = dt;
            // The grid is bound to _bs and not to dt directly, so grid selection moves
            // _bs.Current.
            this.myC1FlexGrid1.DataSource = this._bs;
            // Column widths are recomputed after each bind, because the headers and data change
            // with every page.
            this.myC1FlexGrid1.AutoSizeCols();
            // The pager takes its counts from this response, so it is assigned only after the grid
            // is bound.
            this.myPage1._pageModel = outModel;
        }

        /// <summary>
        /// The page size comes from the page model: the pager's default until a dataRefresh sets
        /// the one the centre returned.
        /// </summary>
        private void B申请查询_Click(object sender, EventArgs e) { dataRefresh(1, myPage1._pageModel.pageSize); }

        /// <summary>
        /// Files a new clearing application from the dialog's choices, then reloads the list so the
        /// new record appears.
        /// </summary>
        private void B结算申请_Click(object sender, EventArgs e)
        {
            //获取界面
            Frm即时结算申请 frm = new Frm即时结算申请(_listClrOptins, _listClrType, _listClWay);
            // The dialog's fields are read below, so it is disposed only after they have been
            // copied.
            if (frm.ShowDialog() != DialogResult.OK) { frm.Dispose(); return; }

            // The dialog receives the three filter lists, so these values come from the same
            // choices as the filters.
            var inModel = new
            {
                clr_type = frm._clrType,
                clr_way = frm._clrWay,
                clr_optins = frm._clrOptins,
                begndate = frm._begndate,
                enddate = frm._enddate
            };
            //调用接口，新增数据
            if (
                !InterfaceMethod._runBase.Invoke(new RunInModel("2801_A", "",
                                                                InterfaceMethod._sign_no, new { data = inModel }),
                                                 out object strReturn, out string strErr)) { return; }

            // The response is read as I2701aModel, whose only field checked here is the
            // application event ID.
            I2701aModel outModel = AlmenixPublic.ObjectToModel<I2701aModel>(true, strReturn);
            // Success is judged only by getting back a non-blank application event ID.
            if (string.IsNullOrWhiteSpace(outModel.clr_appy_evt_id)) { "即时结算申请失败!".Message(); return; }

            frm.Dispose();
            // Reloads from page 1 so the new application shows in the list.
            B申请查询_Click(sender, e);
            "即时结算申请成功!".Message();
        }

        /// <summary>
        /// Revokes the application in the selected grid row, then reloads from page 1.
        /// </summary>
        private void B结算撤销_Click(object sender, EventArgs e)
        {
            // The grid is bound to _bs, so Current is the row selected in the grid. It is null
            // before any query has bound data.
            DataRowView dr = this._bs.Current as DataRowView;
            // With no current row, id stays null and the check below catches it.
            string        id = dr?["clr_appy_evt_id"].ToStrTrim();
            // Both a missing row and a row without an ID stop the call with the same prompt to
            // query and select first.
            if (dr == null || string.IsNullOrWhiteSpace(id))
            {
                "请单击按钮“申请查询”，选择记录后继续!".Message(); return;
            }

            // Revocation is keyed only by the clearing application event ID of the selected row.
            var inModel = new { clr_appy_evt_id = id };

            //调用接口，撤销数据
            if (
                !InterfaceMethod._runBase.Invoke(new RunInModel("2802_A", "",
                                                                InterfaceMethod._sign_no, new { data = inModel }),
                                                 out object strReturn, out string strErr))
            {
                "即时结算撤销失败!".Message(); return;
            }

            // Reloads from page 1, so the revoked record's new state is shown.
            B申请查询_Click(sender, e);
            "即时结算撤销成功!".Message();
        }

        /// <summary>
        /// Queries interface 2803_A for the checked month only, ignoring the agency, category and
        /// method filters.
        /// </summary>
        private void B结算模式查询_Click(object sender, EventArgs e)
        {
            // Unlike the list query, the mode query cannot run without a month.
            if (!dateTimePicker1.Checked) { "请勾选清算年月!".Message(); return; }

            // Formatted as six digits, year then zero-padded month, so month 3 ends in "03". This
            // is the same format the list query uses.
            var inModel = new { clr_ym = dateTimePicker1.Value.ToString("yyyyMM") };
            //调用接口，查询数据
            if (
                !InterfaceMethod._runBase.Invoke(new RunInModel("2803_A", "",
                                                                InterfaceMethod._sign_no, new { data = inModel }),
                                                 out object strReturn, out string strErr)) { return; }

            // As in the list query, an empty result only shows a message, and nothing is opened.
            I2803AModel outModel = AlmenixPublic.ObjectToModel<I2803AModel>(true, strReturn);
            if (outModel.data.Count == 0) { "当前无明细记录!".Message(); return; }

            // The result is shown in a modal window that is disposed once it closes.
            FrmShowModel frm = new FrmShowModel("费用明细", outModel.data, false);
            // ShowDialog blocks until the window closes. A form shown this way is not disposed on
            // close, so the next line frees it.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Closing this DockContent ends the form, and the Load handler runs again only when a new
        /// instance is shown.
        /// </summary>
        private void B返回系统_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// When disposing is true the call comes from Dispose(), so managed components are freed
        /// before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 docks at the top, with the filter panel on its left and the
        /// toolbar filling the rest. The pager docks at the bottom. The grid is added to Controls
        /// first, so its Fill dock takes only the space the top panel and the pager leave. The date
        /// picker and combo boxes are drop-down lists, so the user picks values and cannot type
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm即时结算管理));
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.B申请查询 = new ToolStripButton();
            this.B结算申请 = new ToolStripButton();
            this.B结算撤销 = new ToolStripButton();
            this.B结算模式查询 = new ToolStripButton();
            this.B返回系统 = new ToolStripButton();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.c清算方式 = new ComboBox();
            this.c清算机构 = new ComboBox();
            this.c清算类别 = new ComboBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.myPage1 = new MyPage();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            ((ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            // myC1FlexGrid1
            //
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.Footers.Fixed = true;
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(0, 62);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new Size(1050, 403);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 97;
            //
            // panel1
            //
            this.panel1.BackColor = Color.FromArgb(223, 237, 255);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1050, 62);
            this.panel1.TabIndex = 96;
            //
            // toolStrip1
            //
            this.toolStrip1.BackgroundImage = Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.B申请查询, this.toolStripSeparator1, this.B结算申请, this.B结算撤销, this.B结算模式查询,
                this.toolStripSeparator2, this.B返回系统
            });
            this.toolStrip1.Location = new Point(364, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(686, 62);
            this.toolStrip1.TabIndex = 112;
            this.toolStrip1.Text = "toolStrip1";
            //
            // B申请查询
            //
            this.B申请查询.Image = Properties.Resources.ajb121;
            this.B申请查询.ImageTransparentColor = Color.Magenta;
            this.B申请查询.Margin = new Padding(3);
            this.B申请查询.Name = "B申请查询";
            this.B申请查询.Padding = new Padding(3);
            this.B申请查询.Size = new Size(66, 56);
            this.B申请查询.Text = "申请查询";
            this.B申请查询.TextAlign = ContentAlignment.BottomCenter;
            this.B申请查询.TextImageRelation = TextImageRelation.ImageAboveText;
            this.B申请查询.Click += new EventHandler(this.B申请查询_Click);
            //
            // B结算申请
            //
            this.B结算申请.Image = Properties.Resources.a05896;
            this.B结算申请.ImageTransparentColor = Color.Magenta;
            this.B结算申请.Margin = new Padding(3);
            this.B结算申请.Name = "B结算申请";
            this.B结算申请.Padding = new Padding(3);
            this.B结算申请.Size = new Size(66, 56);
            this.B结算申请.Text = "结算申请";
            this.B结算申请.TextAlign = ContentAlignment.BottomCenter;
            this.B结算申请.TextImageRelation = TextImageRelation.ImageAboveText;
            this.B结算申请.Click += new EventHandler(this.B结算申请_Click);
            //
            // B结算撤销
            //
            this.B结算撤销.Image = Properties.Resources.A00644;
            this.B结算撤销.ImageTransparentColor = Color.Magenta;
            this.B结算撤销.Margin = new Padding(3);
            this.B结算撤销.Name = "B结算撤销";
            this.B结算撤销.Padding = new Padding(3);
            this.B结算撤销.Size = new Size(66, 56);
            this.B结算撤销.Text = "结算撤销";
            this.B结算撤销.TextAlign = ContentAlignment.BottomCenter;
            this.B结算撤销.TextImageRelation = TextImageRelation.ImageAboveText;
            this.B结算撤销.Click += new EventHandler(this.B结算撤销_Click);
            //
            // B结算模式查询
            //
            this.B结算模式查询.Image = Properties.Resources.ajb121;
            this.B结算模式查询.ImageTransparentColor = Color.Magenta;
            this.B结算模式查询.Margin = new Padding(3);
            this.B结算模式查询.Name = "B结算模式查询";
            this.B结算模式查询.Padding = new Padding(3);
            this.B结算模式查询.Size = new Size(90, 56);
            this.B结算模式查询.Text = "结算模式查询";
            this.B结算模式查询.TextAlign = ContentAlignment.BottomCenter;
            this.B结算模式查询.TextImageRelation = TextImageRelation.ImageAboveText;
            this.B结算模式查询.Click += new EventHandler(this.B结算模式查询_Click);
            //
            // B返回系统
            //
            this.B返回系统.Image = Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = Color.Magenta;
            this.B返回系统.Margin = new Padding(3);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Padding = new Padding(3);
            this.B返回系统.Size = new Size(66, 56);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.TextAlign = ContentAlignment.BottomCenter;
            this.B返回系统.TextImageRelation = TextImageRelation.ImageAboveText;
            this.B返回系统.Click += new EventHandler(this.B返回系统_Click);
            //
            // panel2
            //
            this.panel2.BackgroundImage = Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.c清算方式);
            this.panel2.Controls.Add(this.c清算机构);
            this.panel2.Controls.Add(this.c清算类别);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(364, 62);
            this.panel2.TabIndex = 111;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(184, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 101;
            this.label3.Text = "清算年月";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(184, 36);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 17);
            this.label5.TabIndex = 109;
            this.label5.Text = "清算方式";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(9, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 102;
            this.label4.Text = "清算机构";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(9, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 107;
            this.label2.Text = "清算类别";
            //
            // c清算方式
            //
            this.c清算方式.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c清算方式.FormattingEnabled = true;
            this.c清算方式.Location = new Point(245, 32);
            this.c清算方式.Name = "c清算方式";
            this.c清算方式.Size = new Size(109, 25);
            this.c清算方式.TabIndex = 110;
            //
            // c清算机构
            //
            this.c清算机构.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c清算机构.FormattingEnabled = true;
            this.c清算机构.Location = new Point(70, 4);
            this.c清算机构.Name = "c清算机构";
            this.c清算机构.Size = new Size(109, 25);
            this.c清算机构.TabIndex = 103;
            //
            // c清算类别
            //
            this.c清算类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.c清算类别.FormattingEnabled = true;
            this.c清算类别.Location = new Point(70, 32);
            this.c清算类别.Name = "c清算类别";
            this.c清算类别.Size = new Size(109, 25);
            this.c清算类别.TabIndex = 108;
            //
            // dateTimePicker1
            //
            this.dateTimePicker1.CustomFormat = "yyyy年MM月";
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(245, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new Size(109, 23);
            this.dateTimePicker1.TabIndex = 106;
            //
            // myPage1
            //
            this.myPage1._dataRefresh = null;
            this.myPage1.BackgroundImage = (Image)resources.GetObject("myPage1.BackgroundImage");
            this.myPage1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPage1.Dock = DockStyle.Bottom;
            this.myPage1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myPage1.Location = new Point(0, 465);
            this.myPage1.Name = "myPage1";
            this.myPage1.Size = new Size(1050, 33);
            this.myPage1.TabIndex = 98;
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 62);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 62);
            //
            // Frm即时结算管理
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(1050, 498);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPage1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm即时结算管理";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "即时结算管理";
            this.Load += new EventHandler(this.Frm即时结算管理_Load);
            ((ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
