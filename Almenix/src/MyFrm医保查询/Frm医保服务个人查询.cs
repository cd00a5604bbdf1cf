/*
 * Queries a medical-insurance service about one person on four tabs: visits in a date range and
 * medical type, diagnoses for one visit ID, chronic or special-disease medication records in a
 * date range, and cumulative values for an optional month. Each query button first clears its own
 * grid. It then resolves a person number through GetRyPsnNo from the shared text box and
 * certificate-type combo above the tabs, and stops if that yields an empty string. Next it calls
 * an InterfaceMethod function and turns the returned list into a DataTable with a field-to-caption
 * map. It hands that table by ref to MyYbPublic.GetYbDictMc and binds the result to the tab's
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.C1Grid;
using ZnCommon.ZnClass;
using Newtonsoft.Json;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using Almenix.MyClass;
using C1.Win.C1FlexGrid;
using ZnHisInterface;
using Almenix.Model;


namespace Almenix.MyFrm医保查询
{
    /// <summary>
    /// Derives from DockContent, so the window can be hosted in a docking panel as well as shown on
    /// its own.
    /// </summary>
    public class Frm医保服务个人查询 : DockContent
    {
        /// <summary>
        /// Result grid of the visit tab; the diagnosis, chronic-medication and cumulative tabs use
        /// myC1FlexGrid3, myC1FlexGrid4 and myC1FlexGrid2 in the same way.
        /// </summary>
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private Label label2;
        private Button B返回;
        private Button B就诊查询;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ComboBox C医疗类别;
        /// <summary>
        /// Shared person input above the tab control; every query reads it through GetRyPsnNo,
        /// whichever tab is active.
        /// </summary>
        private TextBox textBox1;
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel2;
        private TabPage tabPage2;
        /// <summary>
        /// Holds one of two items, "居民身份证" or "人员编号", and decides whether textBox1 is exchanged
        /// through I1101 or used as it stands.
        /// </summary>
        private ZnCommon.MyControl.MyComboBox Cmdtrt_cert_type;
        private Label label3;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private Panel panel3;
        private Label label1;
        /// <summary>
        /// Shows a check box; while unchecked, the cumulative query sends no month.
        /// </summary>
        private ZnCommon.MyControl.MyDateTimePicker myDateTimePicker1;
        private Button B累计查询;
        private Button button4;
        private TabPage tabPage3;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid3;
        private Panel panel4;
        private TextBox textBox2;
        private Button B诊断;
        private Button button2;
        private Label label4;
        private TabPage tabPage4;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid4;
        private Panel panel5;
        private ZnCommon.MyControl.MyDateTime10 myDateTime102;
        private Label label5;
        private Button B慢特病;
        private Button button3;

        public Frm医保服务个人查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Presetting the ID-card item makes GetRyPsnNo take the I1101 lookup path unless the
            // user switches it.
            Cmdtrt_cert_type.Text = "居民身份证";

            //设置医疗类别
            MyYbPublic.SetYbdmCombo("med_type", C医疗类别, false);
        }

        /// <summary>
        /// 获取人员编码
        /// </summary>
        /// <returns></returns>
        private string GetRyPsnNo()
        {
            // With "人员编号" selected, this trimmed text is returned unchanged as the person number.
            string strRyPsnNo = textBox1.Text.Trim();

            if (Cmdtrt_cert_type.Text == "居民身份证")
            {
                // The typed value fills both the credential number and the certificate number, and
                // the "02" and "01" type codes are passed as they stand.
                I1101CardecinfoModel jsonin = new I1101CardecinfoModel()
                {
                    mdtrt_cert_type = "02",
                    mdtrt_cert_no = strRyPsnNo,
                    psn_cert_type = "01",
                    certno = strRyPsnNo,
                };
                I1101Model rt1;
                // A failed call or a null result returns "" at once, skipping the empty-input
                // prompt below; every caller treats "" as a signal to stop.
                if (!InterfaceMethod.I1101(jsonin, out rt1) || rt1 == null)
                {
                    return "";
                }
                // The looked-up number replaces the typed ID, so a blank psn_no in the reply still
                // reaches the empty check below.
                strRyPsnNo = rt1.baseinfo.psn_no.ToStrTrim();
            }

            // Both empty input and a blank looked-up number end here: a prompt appears and focus
            // returns to the box, yet "" is still returned, so callers must check.
            if (string.IsNullOrEmpty(strRyPsnNo))
            {
                "查询人员编号不能为空！".Message();
                textBox1.Focus();
            }

            return strRyPsnNo;
        }

        private void B开始查询_Click_1(object sender, EventArgs e)
        {
            //清空
            myC1FlexGrid1.C1GridCs(new DataTable());

            string strPsnNo = this.GetRyPsnNo();
            // Because the grid was cleared first, an aborted lookup leaves the visit tab empty
            // rather than showing the previous person's rows.
            if (string.IsNullOrEmpty(strPsnNo)) return;

            // The date texts get " 00:00:00" and " 23:59:59", so picking the same day at both ends
            // covers that whole day. Split('.')[0] keeps the text before the first dot: an item
            // shown as "code.name" sends only the code, and text without a dot is sent whole.
            var lst = InterfaceMethod.I5201(myDateTime101.dateTimePicker1.Text + " 00:00:00",
                myDateTime101.dateTimePicker2.Text + " 23:59:59", C医疗类别.Text.Split('.')[0], strPsnNo, "");

            // Keys are the field names of the response and values are the grid captions;
            // GetYbDictMc below refers to columns by these captions.
            DataTable dt = lst.ToSkqDataTable(new Dictionary<string, string>()
            {
                {"mdtrt_id", "就诊ID"},
                {"psn_no", "人员编号"},
                {"psn_cert_type", "人员证件类型"},
                {"certno", "证件号码"},
                {"psn_name", "人员姓名"},
                {"gend", "性别"},
                {"naty", "民族"},
                {"brdy", "出生日期"},
                {"age", "年龄"},
                {"coner_name", "联系人姓名"},
                {"tel", "联系电话"},
                {"insutype", "险种类型"},
                {"psn_type", "人员类别"},
                {"maf_psn_flag", "医疗救助对象标志"},
                {"cvlserv_flag", "公务员标志"},
                {"flxempe_flag", "灵活就业标志"},
                {"nwb_flag", "新生儿标志"},
                {"insu_optins", "参保机构医保区划"},
                {"emp_name", "单位名称"},
                {"begntime", "开始时间"},
                {"endtime", "结束时间"},
                {"mdtrt_cert_type", "就诊凭证类型"},
                {"med_type", "医疗类别"},
                {"ars_year_ipt_flag", "跨年度住院标志"},
                {"pre_pay_flag", "先行支付标志"},
                {"ipt_otp_no", "住院/门诊号"},
                {"medrcdno", "病历号"},
                {"atddr_no", "主治医生编码"},
                {"chfpdr_name", "主诊医师姓名"},
                {"adm_dept_codg", "入院科室编码"},
                {"adm_dept_name", "入院科室名称"},
                {"adm_bed", "入院床位"},
                {"dscg_maindiag_code", "住院主诊断代码"},
                {"dscg_maindiag_name", "住院主诊断名称"},
                {"dscg_dept_codg", "出院科室编码"},
                {"dscg_dept_name", "出院科室名称"},
                {"dscg_bed", "出院床位"},
                {"dscg_way", "离院方式"},
                {"main_cond_dscr", "主要病情描述"},
                {"dise_codg", "病种编码"},
                {"dise_name", "病种名称"},
                {"oprn_oprt_code", "手术操作代码"},
                {"oprn_oprt_name", "手术操作名称"},
                {"otp_diag_info", "门诊诊断信息"},
                {"inhosp_stas", "在院状态"},
                {"die_date", "死亡日期"},
                {"ipt_days", "住院天数"},
                {"fpsc_no", "计划生育服务证号"},
                {"matn_type", "生育类别"},
                {"birctrl_type", "计划生育手术类别"},
                {"latechb_flag", "晚育标志"},
                {"geso_val", "孕周数"},
                {"fetts", "胎次"},
                {"fetus_cnt", "胎儿数"},
                {"pret_flag", "早产标志"},
                {"birctrl_matn_date", "计划生育手术或生育日期"},
                {"cop_flag", "伴有并发症标志"},
                {"opter_id", "经办人ID"},
                {"opter_name", "经办人姓名"},
                {"opt_time", "经办时间"},
                {"memo", "备注"},
            });
            // Reversed direction: caption first, original field name second, listing only the
            // coded columns of the visit table.
            MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>()
            {
                {"人员证件类型", "psn_cert_type"},
                {"性别", "gend"},
                {"民族", "naty"},
                {"险种类型", "insutype"},
                {"人员类别", "psn_type"},
                {"公务员标志", "cvlserv_flag"},
                {"灵活就业标志", "flxempe_flag"},
                {"就诊凭证类型", "mdtrt_cert_type"},
                {"医疗类别", "med_type"},
                {"跨年度住院标志", "ars_year_ipt_flag"},
                {"先行支付标志", "pre_pay_flag"},
                {"在院状态", "inhosp_stas"},
                {"计划生育手术类别", "birctrl_type"},
            });

            // Binding happens only after both conversions, so the grid never shows the raw field
            // names.
            myC1FlexGrid1.C1GridCs(dt);

            "数据查询成功！".Message(1, null);
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void B累计查询_Click(object sender, EventArgs e)
        {
            //清空
            myC1FlexGrid2.C1GridCs(new DataTable());

            string strPsnNo = this.GetRyPsnNo();
            if (string.IsNullOrEmpty(strPsnNo)) return;

            string strCum_ym = "";
            // An unchecked picker leaves strCum_ym as "" and I5206 gets no month filter.
            if (myDateTimePicker1.Checked)
            {
                // "yyyyMM" gives six digits: month 3 of a year becomes the four-digit year
                // followed by "03".
                strCum_ym = myDateTimePicker1.Value.ToString("yyyyMM");
            }

            var lst = InterfaceMethod.I5206(strPsnNo, strCum_ym);

            DataTable dt = lst.ToSkqDataTable(new Dictionary<string, string>()
            {
                {"insutype", "险种类型"},
                {"year", "年度"},
                {"cum_ym", "累计年月"},
                {"cum_type_code", "累计类别代码"},
                {"cum", "累计值"},
            });
            MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>()
            {
                {"险种类型", "insutype"},
            });

            myC1FlexGrid2.C1GridCs(dt);

            "数据查询成功！".Message(1, null);
        }

        /// <summary>
        /// Runs after each refresh of this grid's data and calls AddRowHj on the "累计值" column with
        /// true; only this grid has the handler attached.
        /// </summary>
        private void myC1FlexGrid2_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            myC1FlexGrid2.AddRowHj(new string[] { "累计值" }, true);
        }

        private void B诊断_Click(object sender, EventArgs e)
        {
            //清空
            myC1FlexGrid3.C1GridCs(new DataTable());

            string strPsnNo = this.GetRyPsnNo();
            if (string.IsNullOrEmpty(strPsnNo)) return;

            // This check comes after the person lookup, so I1101 is still called when the visit ID
            // is left empty.
            string strMdtrt_id = textBox2.Text.Trim();
            if (string.IsNullOrEmpty(strMdtrt_id)) { "就诊ID不能为空！".Message(); return; }

            // Both the person number and the visit ID go to I5202; the diagnosis list is not
            // filtered by date.
            var lst = InterfaceMethod.I5202(strPsnNo, strMdtrt_id);

            DataTable dt = lst.ToSkqDataTable(new Dictionary<string, string>()
            {
                {"diag_info_id", "诊断信息ID"},
                {"mdtrt_id", "就诊ID"},
                {"psn_no", "人员编号"},
                {"inout_diag_type", "出入院诊断类别"},
                {"diag_type", "诊断类别"},
                {"maindiag_flag", "主诊断标志"},
                {"diag_srt_no", "诊断排序号"},
                {"diag_code", "诊断代码"},
                {"diag_name", "诊断名称"},
                {"adm_cond", "入院病情"},
                {"diag_dept", "诊断科室"},
                {"dise_dor_no", "诊断医生编码"},
                {"dise_dor_name", "诊断医生姓名"},
                {"diag_time", "诊断时间"},
                {"opter_id", "经办人ID"},
                {"opter_name", "经办人姓名"},
                {"opt_time", "经办时间"},
            });
            MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>()
            {
                {"出入院诊断类别", "inout_diag_type"},
                {"诊断类别", "diag_type"},
                {"主诊断标志", "maindiag_flag"},
            });

            myC1FlexGrid3.C1GridCs(dt);

            "数据查询成功！".Message(1, null);
        }

        private void B慢特病_Click(object sender, EventArgs e)
        {
            //清空
            myC1FlexGrid4.C1GridCs(new DataTable());

            string strPsnNo = this.GetRyPsnNo();
            if (string.IsNullOrEmpty(strPsnNo)) return;

            // Same day-boundary suffixes as the visit query, but I5205 takes the person number
            // first and the two times after it.
            var lst = InterfaceMethod.I5205(strPsnNo,
                myDateTime102.dateTimePicker1.Text + " 00:00:00",
                myDateTime102.dateTimePicker2.Text + " 23:59:59");

            DataTable dt = lst.ToSkqDataTable(new Dictionary<string, string>()
            {
                {"feedetl_sn", "费用明细流水号"},
                {"rx_drord_no", "处方/医嘱号"},
                {"fixmedins_code", "定点医药机构编号"},
                {"fixmedins_name", "定点医药机构名称"},
                {"psn_no", "人员编号"},
                {"med_type", "医疗类别"},
                {"fee_ocur_time", "费用发生时间"},
                {"cnt", "数量"},
                {"pric", "单价"},
                {"chrgitm_lv", "收费项目等级"},
                {"hilist_code", "医保目录编码"},
                {"hilist_name", "医保目录名称"},
                {"list_type", "目录类别"},
                {"med_list_codg", "医疗目录编码"},
                {"medins_list_codg", "医药机构目录编码"},
                {"medins_list_name", "医药机构目录名称"},
                {"med_chrgitm_type", "医疗收费项目类别"},
                {"prodname", "商品名"},
                {"spec", "规格"},
                {"dosform_name", "剂型名称"},
                {"lmt_used_flag", "限制使用标志"},
                {"hosp_prep_flag", "医院制剂标志"},
                {"hosp_appr_flag", "医院审批标志"},
                {"tcmdrug_used_way", "中药使用方式"},
                {"prodplac_type", "生产地类别"},
                {"bas_medn_flag", "基本药物标志"},
                {"hi_nego_drug_flag", "医保谈判药品标志"},
                {"chld_medc_flag", "儿童用药标志"},
                {"etip_flag", "外检标志"},
                {"etip_hosp_code", "外检医院编码"},
                {"dscg_tkdrug_flag", "出院带药标志"},
                {"list_sp_item_flag", "目录特项标志"},
                {"matn_fee_flag", "生育费用标志"},
            });
            // Converts the coded drug and fee columns, such as medical type, fee item level, list
            // type and the various yes/no flags.
            MyYbPublic.GetYbDictMc(ref dt, new Dictionary<string, string>()
            {
                {"医疗类别", "med_type"},
                {"收费项目等级", "chrgitm_lv"},
                {"目录类别", "list_type"},
                {"医疗收费项目类别", "med_chrgitm_type"},
                {"限制使用标志", "lmt_used_flag"},
                {"医院制剂标志", "hosp_prep_flag"},
                {"医院审批标志", "hosp_appr_flag"},
                {"中药使用方式", "tcmdrug_used_way"},
                {"生产地类别", "prodplac_type"},
                {"基本药物标志", "bas_medn_flag"},
                {"医保谈判药品标志", "hi_nego_drug_flag"},
                {"儿童用药标志", "chld_medc_flag"},
                {"外检标志", "etip_flag"},
                {"出院带药标志", "dscg_tkdrug_flag"},
                {"目录特项标志", "list_sp_item_flag"},
                {"生育费用标志", "matn_fee_flag"},
            });

            myC1FlexGrid4.C1GridCs(dt);

            "数据查询成功！".Message(1, null);
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose;
        /// base.Dispose disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the person selector panel above the tab control so that all four tabs share it.
        /// It binds all four return buttons to B返回_Click and attaches AfterDataRefresh only to
        /// myC1FlexGrid2.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm医保服务个人查询));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new Panel();
            this.Cmdtrt_cert_type = new ZnCommon.MyControl.MyComboBox();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.C医疗类别 = new ComboBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.label2 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel2 = new Panel();
            this.B就诊查询 = new Button();
            this.B返回 = new Button();
            this.tabPage3 = new TabPage();
            this.myC1FlexGrid3 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel4 = new Panel();
            this.textBox2 = new TextBox();
            this.B诊断 = new Button();
            this.button2 = new Button();
            this.label4 = new Label();
            this.tabPage4 = new TabPage();
            this.myC1FlexGrid4 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel5 = new Panel();
            this.myDateTime102 = new ZnCommon.MyControl.MyDateTime10();
            this.label5 = new Label();
            this.B慢特病 = new Button();
            this.button3 = new Button();
            this.tabPage2 = new TabPage();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel3 = new Panel();
            this.B累计查询 = new Button();
            this.button4 = new Button();
            this.label1 = new Label();
            this.myDateTimePicker1 = new ZnCommon.MyControl.MyDateTimePicker();
            ((ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((ISupportInitialize)(this.myC1FlexGrid3)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.myC1FlexGrid4)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.panel3.SuspendLayout();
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
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(3, 39);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(917, 426);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(223, 237, 255);
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Cmdtrt_cert_type);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(931, 36);
            this.panel1.TabIndex = 5;
            // 
            // Cmdtrt_cert_type
            // 
            this.Cmdtrt_cert_type.DropDownHeight = 300;
            this.Cmdtrt_cert_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cmdtrt_cert_type.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Cmdtrt_cert_type.FormattingEnabled = true;
            this.Cmdtrt_cert_type.IntegralHeight = false;
            this.Cmdtrt_cert_type.Items.AddRange(new object[] {
            "居民身份证",
            "人员编号"});
            this.Cmdtrt_cert_type.Location = new Point(74, 6);
            this.Cmdtrt_cert_type.Name = "Cmdtrt_cert_type";
            this.Cmdtrt_cert_type.Size = new Size(130, 25);
            this.Cmdtrt_cert_type.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(11, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 18;
            this.label3.Text = "选择人员";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(210, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(241, 23);
            this.textBox1.TabIndex = 15;
            // 
            // C医疗类别
            // 
            this.C医疗类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C医疗类别.FormattingEnabled = true;
            this.C医疗类别.Location = new Point(304, 5);
            this.C医疗类别.Name = "C医疗类别";
            this.C医疗类别.Size = new Size(220, 25);
            this.C医疗类别.TabIndex = 14;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = Color.Transparent;
            this.myDateTime101.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new Point(15, 4);
            this.myDateTime101.MyCatpionText = "结算日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new Size(287, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 13;
            this.myDateTime101.Value = "2023-06-04～2023-06-04";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(165, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "对账类型";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(125, 25);
            this.tabControl1.Location = new Point(0, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(931, 501);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myC1FlexGrid1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(923, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "就诊信息查询";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(223, 237, 255);
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.C医疗类别);
            this.panel2.Controls.Add(this.B就诊查询);
            this.panel2.Controls.Add(this.B返回);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(917, 36);
            this.panel2.TabIndex = 17;
            // 
            // B就诊查询
            // 
            this.B就诊查询.AutoSize = true;
            this.B就诊查询.Image = ((Image)(resources.GetObject("B就诊查询.Image")));
            this.B就诊查询.Location = new Point(533, 4);
            this.B就诊查询.Name = "B就诊查询";
            this.B就诊查询.Size = new Size(77, 27);
            this.B就诊查询.TabIndex = 10;
            this.B就诊查询.Text = "查询";
            this.B就诊查询.TextAlign = ContentAlignment.MiddleRight;
            this.B就诊查询.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B就诊查询.UseVisualStyleBackColor = true;
            this.B就诊查询.Click += new EventHandler(this.B开始查询_Click_1);
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = ((Image)(resources.GetObject("B返回.Image")));
            this.B返回.Location = new Point(616, 4);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(77, 27);
            this.B返回.TabIndex = 11;
            this.B返回.Text = "返回";
            this.B返回.TextAlign = ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new EventHandler(this.B返回_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myC1FlexGrid3);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(923, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "诊断信息查询";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myC1FlexGrid3
            // 
            this.myC1FlexGrid3._dictSubTotal = null;
            this.myC1FlexGrid3.AutoClipboard = true;
            this.myC1FlexGrid3.BackColor = Color.White;
            this.myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid3.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid3.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid3.Dock = DockStyle.Fill;
            this.myC1FlexGrid3.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid3.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid3.ForeColor = Color.Black;
            this.myC1FlexGrid3.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid3.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid3.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid3.Location = new Point(3, 39);
            this.myC1FlexGrid3.Name = "myC1FlexGrid3";
            this.myC1FlexGrid3.Rows.Count = 3;
            this.myC1FlexGrid3.Rows.DefaultSize = 20;
            this.myC1FlexGrid3.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid3.Size = new Size(917, 426);
            this.myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            this.myC1FlexGrid3.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(223, 237, 255);
            this.panel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel4.Controls.Add(this.textBox2);
            this.panel4.Controls.Add(this.B诊断);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(917, 36);
            this.panel4.TabIndex = 9;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(69, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(188, 23);
            this.textBox2.TabIndex = 21;
            // 
            // B诊断
            // 
            this.B诊断.AutoSize = true;
            this.B诊断.Image = ((Image)(resources.GetObject("B诊断.Image")));
            this.B诊断.Location = new Point(263, 4);
            this.B诊断.Name = "B诊断";
            this.B诊断.Size = new Size(77, 27);
            this.B诊断.TabIndex = 19;
            this.B诊断.Text = "查询";
            this.B诊断.TextAlign = ContentAlignment.MiddleRight;
            this.B诊断.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B诊断.UseVisualStyleBackColor = true;
            this.B诊断.Click += new EventHandler(this.B诊断_Click);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Image = ((Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new Point(346, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(77, 27);
            this.button2.TabIndex = 20;
            this.button2.Text = "返回";
            this.button2.TextAlign = ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.B返回_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(19, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "就诊ID";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myC1FlexGrid4);
            this.tabPage4.Controls.Add(this.panel5);
            this.tabPage4.Location = new Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(923, 468);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "慢特病用药记录查询";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // myC1FlexGrid4
            // 
            this.myC1FlexGrid4._dictSubTotal = null;
            this.myC1FlexGrid4.AutoClipboard = true;
            this.myC1FlexGrid4.BackColor = Color.White;
            this.myC1FlexGrid4.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid4.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid4.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid4.Dock = DockStyle.Fill;
            this.myC1FlexGrid4.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid4.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid4.ForeColor = Color.Black;
            this.myC1FlexGrid4.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid4.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid4.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid4.Location = new Point(3, 39);
            this.myC1FlexGrid4.Name = "myC1FlexGrid4";
            this.myC1FlexGrid4.Rows.Count = 3;
            this.myC1FlexGrid4.Rows.DefaultSize = 20;
            this.myC1FlexGrid4.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid4.Size = new Size(917, 426);
            this.myC1FlexGrid4.StyleInfo = resources.GetString("myC1FlexGrid4.StyleInfo");
            this.myC1FlexGrid4.TabIndex = 18;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(223, 237, 255);
            this.panel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel5.Controls.Add(this.myDateTime102);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.B慢特病);
            this.panel5.Controls.Add(this.button3);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(917, 36);
            this.panel5.TabIndex = 19;
            // 
            // myDateTime102
            // 
            this.myDateTime102.BackColor = Color.Transparent;
            this.myDateTime102.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime102.Location = new Point(15, 4);
            this.myDateTime102.MyCatpionText = "起止日期";
            this.myDateTime102.Name = "myDateTime102";
            this.myDateTime102.Size = new Size(287, 27);
            this.myDateTime102.StrRq = "今天";
            this.myDateTime102.TabIndex = 13;
            this.myDateTime102.Value = "2023-06-04～2023-06-04";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(165, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "对账类型";
            // 
            // B慢特病
            // 
            this.B慢特病.AutoSize = true;
            this.B慢特病.Image = ((Image)(resources.GetObject("B慢特病.Image")));
            this.B慢特病.Location = new Point(308, 3);
            this.B慢特病.Name = "B慢特病";
            this.B慢特病.Size = new Size(77, 27);
            this.B慢特病.TabIndex = 10;
            this.B慢特病.Text = "查询";
            this.B慢特病.TextAlign = ContentAlignment.MiddleRight;
            this.B慢特病.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B慢特病.UseVisualStyleBackColor = true;
            this.B慢特病.Click += new EventHandler(this.B慢特病_Click);
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Image = ((Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new Point(391, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(77, 27);
            this.button3.TabIndex = 11;
            this.button3.Text = "返回";
            this.button3.TextAlign = ContentAlignment.MiddleRight;
            this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.B返回_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myC1FlexGrid2);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(923, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "累计信息查询";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new Point(3, 39);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new Size(917, 426);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 6;
            this.myC1FlexGrid2.AfterDataRefresh += new ListChangedEventHandler(this.myC1FlexGrid2_AfterDataRefresh);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(223, 237, 255);
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Controls.Add(this.B累计查询);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.myDateTimePicker1);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(917, 36);
            this.panel3.TabIndex = 7;
            // 
            // B累计查询
            // 
            this.B累计查询.AutoSize = true;
            this.B累计查询.Image = ((Image)(resources.GetObject("B累计查询.Image")));
            this.B累计查询.Location = new Point(186, 4);
            this.B累计查询.Name = "B累计查询";
            this.B累计查询.Size = new Size(77, 27);
            this.B累计查询.TabIndex = 19;
            this.B累计查询.Text = "查询";
            this.B累计查询.TextAlign = ContentAlignment.MiddleRight;
            this.B累计查询.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B累计查询.UseVisualStyleBackColor = true;
            this.B累计查询.Click += new EventHandler(this.B累计查询_Click);
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.Image = ((Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new Point(269, 4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(77, 27);
            this.button4.TabIndex = 20;
            this.button4.Text = "返回";
            this.button4.TextAlign = ContentAlignment.MiddleRight;
            this.button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.B返回_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "累计年月";
            // 
            // myDateTimePicker1
            // 
            this.myDateTimePicker1.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myDateTimePicker1.Checked = false;
            this.myDateTimePicker1.CustomFormat = "yyyy-MM";
            this.myDateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.myDateTimePicker1.Location = new Point(73, 6);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.myDateTimePicker1.ShowCheckBox = true;
            this.myDateTimePicker1.ShowUpDown = true;
            this.myDateTimePicker1.Size = new Size(98, 23);
            this.myDateTimePicker1.TabIndex = 17;
            // 
            // Frm医保服务个人查询
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(931, 537);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm医保服务个人查询";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "医保服务个人查询";
            this.Load += new EventHandler(this.Form1_Load);
            ((ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((ISupportInitialize)(this.myC1FlexGrid3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((ISupportInitialize)(this.myC1FlexGrid4)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
