/*
 * Builds three Excel exports from the same DipClass.GetSqlMain query, driven by the date control
 * and the 医保/所有 choice. Each handler creates an empty table with DipClass.NewTable from a
 * DipXingTaiClass column dictionary and adds one row per source item. Patient and hospital fields
 * are copied into every row through SetPerson. The table is then handed to DipClass.GetDataExcel
 * together with the grid and a progress bar. The hospital code and name boxes start from IybPublic
 * on Load and can be edited before exporting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using ZnHisInterface;

namespace ZnybIybHebeisheng.DipDataExport.XingTai
{
    /// <summary>
    /// 河北邢台DIP数据导出 (HisClass.DipData when the DIP setting is not 河北衡水): the settlement lists
    /// (医保结算清单), operations (手术信息) and fee details (实发明细) of the inpatients settled in the
    /// period, in the columns of DipXingTaiClass, shown and saved as Excel.
    /// </summary>
    public class FrmXingTai : Form
    {
        private Panel panel1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ComboBox comboBox1;
        private Label label1;
        private ZnCommon.MyControl.MyTextBox TxtYybh;
        private Label label2;
        private ZnCommon.MyControl.MyTextBox TxtYymc;
        private ToolStrip toolStrip1;
        private ToolStripButton B结算清单导出;
        private ToolStripButton B手术信息导出;
        private ToolStripButton B实发明细导出;
        private ZnCommon.MyControl.MyC1FlexGrid C1gridDip;

        public FrmXingTai()
        {
            InitializeComponent();
        }

        private void FrmXingTai_Load(object sender, EventArgs e)
        {
            TxtYybh.Text = IybPublic._yyBm;
            TxtYymc.Text = IybPublic._yyMc;
            comboBox1.Text = "医保";
        }

        /// <summary>
        /// Trims the value, removes tabs and newlines, and turns a lone "-" into an empty string.
        /// For example, "-" gives "" while "A-B" stays "A-B".
        /// </summary>
        private static string GetValue(object value)
        {
            string val = SkqConvert.ToStrTrim(value).Replace("\t", "").Replace("\n", "");
            return val == "-" ? "" : val;
        }

        /// <summary>
        /// Fills the identity and hospital columns shared by all three exports. The ID number is
        /// upper-cased, and the hospital code and name are taken from the text boxes as currently
        /// typed.
        /// </summary>
        private void SetPerson(DataRow drTemp, DataRow dr)
        {
            drTemp["patient_name"] = dr["xx_xm"];
            drTemp["patient_idno_type"] = "01";
            drTemp["patient_idno"] = SkqConvert.ToStr(dr["xx_sfz"]).ToUpper();
            drTemp["hospitalized_no"] = dr["xx_zyh"];
            drTemp["hospital_id"] = TxtYybh.Text.Trim();
            drTemp["hospital_name"] = TxtYymc.Text.Trim();
        }

        /// <summary>医保结算清单: one row per front page.</summary>
        private void B结算清单导出_Click(object sender, EventArgs e)
        {
            MyProgressBar progressBar = new MyProgressBar();
            DataTable dtExcel = DipClass.NewTable(DipXingTaiClass.dictYbjs);
            // Each click re-runs the query, so changing the dates or the 医保/所有 choice between
            // exports gives different row sets.
            foreach (DataRow dr in DipClass.GetSqlMain("邢台", myDateTime101, comboBox1.Text).Rows)
            {
                DataRow drTemp = dtExcel.NewRow();
                SetPerson(drTemp, dr);
                drTemp["admission_no"] = dr["mdtrt_id"];
                // Dashes are removed before the emptiness test, so a record number made only of
                // dashes, such as "--", falls back to xx_zyh.
                drTemp["medical_record_id"] = string.IsNullOrEmpty(GetValue(dr["xx_bah"]).Replace("-", "")) ? dr["xx_zyh"] : dr["xx_bah"];
                // A visit count that converts to 0 is written as 1. For example, xx_zycs 0 gives
                // 1, and 3 gives 3.
                drTemp["hospital_num"] = SkqConvert.ToInt(dr["xx_zycs"]) == 0 ? 1 : SkqConvert.ToInt(dr["xx_zycs"]);
                // Only 男 maps to "1"; anything else, including an empty value, becomes "2".
                drTemp["patient_gender"] = GetValue(dr["xx_xb"]) == "男" ? "1" : "2";
                drTemp["patient_birthday"] = SkqConvert.ToDateTimeStringValue(dr["xx_csrq"], "yyyy-MM-dd");
                drTemp["patient_age"] = DipClass.GetNl(dr);
                drTemp["nationality"] = "CHN";
                drTemp["occupation"] = DipClass.GetDictBm("职业", GetValue(dr["xx_zy"]), "");
                drTemp["birth_ads"] = dr["xx_csd"];
                drTemp["permanent_ads"] = dr["xx_hkdz"];
                drTemp["permanent_zip"] = dr["xx_hkyb"];
                drTemp["now_ads"] = dr["xx_xzz"];
                drTemp["now_phone"] = dr["xx_xdh"];
                drTemp["now_zip"] = dr["xx_xyb"];
                drTemp["work_ads"] = dr["xx_gzdwdz"];
                drTemp["work_phone"] = dr["xx_gzdh"];
                drTemp["work_zip"] = dr["xx_gzyb"];
                drTemp["link_name"] = dr["xx_lxrxm"];
                drTemp["link_ship"] = DipClass.GetDictBm("联系人关系", GetValue(dr["xx_lxrgx"]), "");
                drTemp["link_ads"] = dr["xx_lxrdz"];
                drTemp["link_phone"] = dr["xx_lxrdh"];
                drTemp["admission_date"] = SkqConvert.ToDateTimeStringValue(dr["xx_ryrq"], "yyyy-MM-dd HH:mm:ss");
                drTemp["discharge_date"] = GetValue(dr["xx_cyrq"]);
                drTemp["in_dept_code"] = IybPublic.GetKsbm(GetValue(dr["xx_rykb"]));
                drTemp["in_dept_name"] = dr["xx_rykb"];
                drTemp["trans_dept_code"] = IybPublic.GetKsbm(GetValue(dr["xx_zkkb"]));
                drTemp["trans_dept_name"] = dr["xx_zkkb"];
                drTemp["dept_code"] = IybPublic.GetKsbm(GetValue(dr["xx_cykb"]));
                drTemp["dept_name"] = dr["xx_cykb"];
                drTemp["hospital_time"] = dr["xx_zyts"];
                drTemp["mjzzyzdmc"] = dr["zymjzzdmc"];
                drTemp["mjzzyzdbm"] = dr["zymjzzdbm"];
                drTemp["mjzxyzdmc"] = dr["xx_mjzzd"];
                drTemp["admission_disease_id"] = dr["xx_ryzd"];
                drTemp["admission_disease_name"] = dr["xx_mjzzd"];
                drTemp["discharge_disease_id"] = dr["xx_ryzd"];
                drTemp["discharge_disease_name"] = dr["xx_mjzzd"];
                drTemp["blood_type_s"] = DipClass.GetDictBm("ABO血型", GetValue(dr["xx_xx"]), "");
                drTemp["blood_type_e"] = DipClass.GetDictBm("Rh血型", GetValue(dr["xx_rh"]), "");
                drTemp["yljgtbr"] = IybPublic._jbrXm;
                drTemp["billdate"] = dr["setl_time"];
                drTemp["bill_no"] = dr["setl_id"];
                dtExcel.Rows.Add(drTemp);
            }
            DipClass.GetDataExcel(progressBar, C1gridDip, dtExcel, "医保结算清单");
        }

        /// <summary>手术信息: one row per operation of the front pages (xx_ss01 … xx_ss07, tab-packed).</summary>
        private void B手术信息导出_Click(object sender, EventArgs e)
        {
            MyProgressBar progressBar = new MyProgressBar();
            DataTable dtExcel = DipClass.NewTable(DipXingTaiClass.dictSsxx);
            foreach (DataRow dr in DipClass.GetSqlMain("邢台", myDateTime101, comboBox1.Text).Rows)
            {
                for (int i = 1; i < 8; i++)
                {
                    // code, date, level, name, operator, assistant 1, assistant 2, incision, healing,
                    // anaesthetist
                    string[] ssjc = SkqConvert.ToStr(dr["xx_ss0" + i]).Split('\t');
                    // A slot is kept only if it splits into at least 10 tab fields, since field 9
                    // is read below, and has a code and a name other than "-". For example, a
                    // value with 9 tabs gives 10 fields and passes; one with 8 tabs gives 9 fields
                    // and is dropped.
                    if (ssjc.Length <= 9 || string.IsNullOrEmpty(ssjc[0]) || ssjc[0] == "-" || ssjc[3] == "-") continue;
                    DataRow drTemp = dtExcel.NewRow();
                    SetPerson(drTemp, dr);
                    drTemp["operation_code"] = ssjc[0];
                    drTemp["operation_date"] = ssjc[1];
                    drTemp["operation_name"] = ssjc[3];
                    drTemp["operation_doctor_name"] = ssjc[4];
                    // Only the operation in xx_ss01 is flagged as main, even when that slot was
                    // skipped and a later one is exported.
                    drTemp["is_main_flag"] = i == 1 ? "1" : "0";
                    drTemp["anesthesiologist_name"] = ssjc[9];
                    dtExcel.Rows.Add(drTemp);
                }
            }
            DipClass.GetDataExcel(progressBar, C1gridDip, dtExcel, "手术信息");
        }

        /// <summary>实发明细: the fee rows uploaded for each settled visit (gj_fymxZy).</summary>
        private void B实发明细导出_Click(object sender, EventArgs e)
        {
            MyProgressBar progressBar = new MyProgressBar();
            DataTable dtExcel = DipClass.NewTable(DipXingTaiClass.dictSfmx);
            foreach (DataRow dr in DipClass.GetSqlMain("邢台", myDateTime101, comboBox1.Text).Rows)
            {
                string mdtrtId = SkqConvert.ToStrTrim(dr["mdtrt_id"]);
                // A row with no mdtrt_id produces no fee rows, because GetFymx is called with that
                // value.
                if (mdtrtId.Length == 0) continue;
                DataTable dtFy = DipClass.GetFymx(mdtrtId);
                foreach (DataRow drFy in dtFy.Rows)
                {
                    DataRow drTemp = dtExcel.NewRow();
                    SetPerson(drTemp, dr);
                    drTemp["bill_no"] = dr["setl_id"];
                    drTemp["billdate"] = dr["setl_time"];
                    drTemp["pid"] = drFy["FEEDETL_SN"];
                    drTemp["feetype"] = drFy["MED_CHRGITM_TYPE"];
                    drTemp["item_date"] = drFy["fee_ocur_time"];
                    drTemp["item_id"] = drFy["hilist_code"];
                    drTemp["item_name"] = drFy["medins_list_name"];
                    drTemp["item_type_id"] = drFy["CHRGITM_LV"];
                    drTemp["price"] = drFy["PRIC"];
                    drTemp["numbers"] = drFy["CNT"];
                    drTemp["costs"] = drFy["DET_ITEM_FEE_SUMAMT"];
                    // Every fee row takes the discharge department of the stay, not a department
                    // from the fee row itself.
                    drTemp["dept_name_bill"] = dr["xx_cykb"];
                    drTemp["dept_id_bill"] = IybPublic.GetKsbm(GetValue(dr["xx_cykb"]));
                    dtExcel.Rows.Add(drTemp);
                }
            }
            DipClass.GetDataExcel(progressBar, C1gridDip, dtExcel, "实发明细");
        }

        /// <summary>
        /// Lays out the filter panel docked at the top, with the toolbar docked along its bottom
        /// edge and the grid filling the rest. Load is wired here, so the text boxes get their
        /// defaults when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            comboBox1 = new ComboBox();
            label1 = new Label();
            TxtYybh = new ZnCommon.MyControl.MyTextBox();
            label2 = new Label();
            TxtYymc = new ZnCommon.MyControl.MyTextBox();
            toolStrip1 = new ToolStrip();
            B结算清单导出 = new ToolStripButton();
            B手术信息导出 = new ToolStripButton();
            B实发明细导出 = new ToolStripButton();
            C1gridDip = new ZnCommon.MyControl.MyC1FlexGrid();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            myDateTime101.Location = new System.Drawing.Point(13, 7);
            myDateTime101.Size = new System.Drawing.Size(310, 27);
            myDateTime101.MyCatpionText = "结算起止日期";
            myDateTime101.StrRq = "今天";
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Items.AddRange(new object[] { "医保", "所有" });
            comboBox1.Location = new System.Drawing.Point(331, 10);
            comboBox1.Size = new System.Drawing.Size(70, 20);
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(405, 14);
            label1.Text = "医院编号";
            TxtYybh.Location = new System.Drawing.Point(462, 10);
            TxtYybh.Size = new System.Drawing.Size(100, 21);
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(566, 14);
            label2.Text = "医院名称";
            TxtYymc.Location = new System.Drawing.Point(623, 10);
            TxtYymc.Size = new System.Drawing.Size(159, 21);
            B结算清单导出.Text = "医保结算清单导出";
            B结算清单导出.Name = "B结算清单导出";
            B结算清单导出.Click += B结算清单导出_Click;
            B手术信息导出.Text = "手术信息导出";
            B手术信息导出.Name = "B手术信息导出";
            B手术信息导出.Click += B手术信息导出_Click;
            B实发明细导出.Text = "实发明细导出";
            B实发明细导出.Name = "B实发明细导出";
            B实发明细导出.Click += B实发明细导出_Click;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B结算清单导出, B手术信息导出, B实发明细导出 });
            panel1.Controls.Add(myDateTime101);
            panel1.Controls.Add(comboBox1);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(TxtYybh);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(TxtYymc);
            panel1.Controls.Add(toolStrip1);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new System.Drawing.Size(1007, 70);
            C1gridDip.Dock = DockStyle.Fill;
            C1gridDip.Name = "C1gridDip";
            ClientSize = new System.Drawing.Size(1007, 648);
            Controls.Add(C1gridDip);
            Controls.Add(panel1);
            Name = "FrmXingTai";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "河北邢台DIP数据导出";
            Load += FrmXingTai_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
