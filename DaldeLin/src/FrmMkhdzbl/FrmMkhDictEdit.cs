/*
 * Edits one row of a dictionary table through a fixed-size dialog and saves it to the database.
 * Load fills the controls from the row, or clears them in add mode. Save checks the required
 * fields, then rejects a code that already exists in the table named by the row's DataTable. It
 * then writes the controls into the row, inserts or updates it, and renumbers XH across the whole
 * table. In add mode the form stays open for the next entry; in edit mode it closes after saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon;
using ZnDatabaseConnection;

namespace DaldeLin.FrmMkhdzbl {
    public class FrmMkhDictEdit : Form {
        /// <summary>
        /// Shared database helper used for the duplicate check, the insert, the update and the XH
        /// renumbering.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly string _caption;
        /// <summary>
        /// Row being edited. Its Table supplies the SQL table name and the rows that UpXh
        /// renumbers. In add mode a fresh row from the same table replaces it on each save.
        /// </summary>
        private DataRow _drMain;
        /// <summary>
        /// Upper-cased, so "a" and "A" both select add mode; any other value means edit.
        /// </summary>
        private readonly string _strAe;
        private Button B返回;
        private Button B保存;
        private Label label3;
        private CheckBox T是否使用;
        private ZnCommon.MyControl.MyTextBox T编码;
        private Label label1;
        private ZnCommon.MyControl.MyTextBox T名称;
        private Label label2;
        private ZnCommon.MyControl.MyTextBox T表名;
        private Label label4;
        private ZnCommon.MyControl.MyTextBox T关联字段;
        private Label label5;
        private ZnCommon.MyControl.MyTextBox T编辑表单;
        private Label label6;
        private ZnCommon.MyControl.MyNumericUpDown T序号;
        private Label label7;
        private ZnCommon.MyControl.MyComboBox T打印模式;
        private IContainer components = null;

        public FrmMkhDictEdit(string caption, DataRow drMain, string strAe) {
            _caption = caption;
            _drMain = drMain;
            _strAe = strAe.ToUpper();
            InitializeComponent();
        }

        private void FrmHyglEditLoad(object sender, EventArgs e) {
            // Defaults the print mode to the first item; in edit mode TextValue then overwrites it
            // from PRTMODE.
            T打印模式.Text = T打印模式.GetItemText(T打印模式.Items[0]);
            if (_strAe == "A") {
                Text = _caption + "——新增";
                TextEmpty();
            } else {
                Text = _caption + "——修改";
                TextValue(_drMain);
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e) {
            if (_strAe == "A") {
                "只有软件公司才有新增权限!".Message();
                Close();
            }

            // Without SysMenuTest.txt in the startup folder, the identifying fields are locked,
            // leaving only 序号, 是否使用 and 打印模式 editable.
            if (!File.Exists(Application.StartupPath + "\\SysMenuTest.txt")) {
                T编码.ReadOnly = true;
                T关联字段.ReadOnly = true;
                T表名.ReadOnly = true;
                T编辑表单.ReadOnly = true;
                T名称.ReadOnly = true;
            }

            T编码.Focus();
        }

        /// <summary>
        /// Checks fields in form order, stops at the first empty one and focuses it; 序号 and 打印模式
        /// are never checked.
        /// </summary>
        private bool ValueCheck() {
            if (string.IsNullOrEmpty(T编码.Text.Trim())) {
                "编码不能为空!".Message();
                T编码.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(T名称.Text.Trim())) {
                "名称不能为空!".Message();
                T名称.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(T关联字段.Text.Trim())) {
                "关联字段不能为空!".Message();
                T关联字段.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(T表名.Text.Trim())) {
                "表名不能为空!".Message();
                T表名.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(T编辑表单.Text.Trim())) {
                "编辑表单不能为空!".Message();
                T编辑表单.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Column mapping must stay in step with TextValue, which reads the same columns back.
        /// </summary>
        private void TextToDr(ref DataRow dr) {
            dr["BM"] = T编码.Text.Trim();
            dr["MC"] = T名称.Text.Trim();
            dr["TABLENAME"] = T表名.Text.Trim();
            dr["KEYFIEL"] = T关联字段.Text.Trim();
            dr["EDIT"] = T编辑表单.Text.Trim();
            dr["XH"] = T序号.Text.ToInt();
            dr["ISSY"] = T是否使用.Checked;
            dr["PRTMODE"] = T打印模式.Text;
        }

        private void TextValue(DataRow dr) {
            T编码.Text = dr["BM"].ToStrTrim();
            T名称.Text = dr["MC"].ToStrTrim();
            T表名.Text = dr["TABLENAME"].ToStrTrim();
            T关联字段.Text = dr["KEYFIEL"].ToStrTrim();
            T编辑表单.Text = dr["EDIT"].ToStrTrim();
            T序号.Value = dr["XH"].ToInt();
            T是否使用.Checked = dr["ISSY"].ToBool();
            T打印模式.Text = dr["PRTMODE"].ToStrTrim();
        }

        private void TextEmpty() {
            T编码.Text = "";
            T名称.Text = "";
            T表名.Text = "";
            // 序号 is incremented rather than cleared, so each add suggests the next number. 关联字段
            // and 打印模式 keep their previous values.
            T序号.Value = T序号.Value + 1;
            T编辑表单.Text = "";
            T是否使用.Checked = true;
        }

        private void B保存_Click(object sender, EventArgs e) {
            if (!ValueCheck()) return;
            var code = T编码.Text.Trim();
            // Single quotes are doubled, so a code O'K yields the filter BM='O''K'.
            var filter = string.Format("BM='{0}'", code.Replace("'", "''"));
            if (_strAe == "A") //新增保存
            {
                if (_runsqlcommon.DataExists(_drMain.Table.TableName, filter)) {
                    (code + ":编码已存在!").Message();
                } else {
                    _drMain = _drMain.Table.NewRow();
                    TextToDr(ref _drMain);
                    // The row joins the in-memory table before the insert, so UpXh sees it when
                    // renumbering; the returned value becomes its id.
                    _drMain.Table.Rows.Add(_drMain);
                    _drMain["id"] = _runsqlcommon.RunDataAdd(_drMain);
                    UpXh();
                    "数据保存成功!".Message(1, null);
                    TextEmpty();
                    T编码.Focus();
                }
            } else //编辑保存
              {
                // Excluding the row's own ID lets an unchanged code pass the duplicate check.
                if (_runsqlcommon.DataExists(_drMain.Table.TableName, filter + string.Format(" AND ID<>{0}", _drMain["ID"]))) {
                    (code + ":编码已存在!").Message();
                } else {
                    TextToDr(ref _drMain);
                    _runsqlcommon.RunDataEdit(_drMain);
                    UpXh();
                    "数据保存成功!".Message(1, null);
                    Close();
                }
            }
        }
        /// <summary>
        /// Sorts the in-memory rows by XH and renumbers them 1..n. Only rows whose number changes
        /// are updated, both in memory and in the database by ID. For example, XH values 1,3,3,7
        /// become 1,2,3,4, and only the second and fourth rows are written.
        /// </summary>
        private void UpXh() {
            var drs = _drMain.Table.Select("", "XH");
            var irow = 0;
            foreach (var irdr in drs) {
                irow++;
                if (irdr["XH"].ToInt() == irow) continue;
                irdr["XH"] = irow;
                _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE {0} SET XH={1} WHERE ID={2}", _drMain.Table.TableName, irow, irdr["ID"]));
            }
        }
        private void B返回_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMkhDictEdit));
            this.B返回 = new System.Windows.Forms.Button();
            this.B保存 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.T是否使用 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.T序号 = new ZnCommon.MyControl.MyNumericUpDown();
            this.T编辑表单 = new ZnCommon.MyControl.MyTextBox();
            this.T关联字段 = new ZnCommon.MyControl.MyTextBox();
            this.T表名 = new ZnCommon.MyControl.MyTextBox();
            this.T名称 = new ZnCommon.MyControl.MyTextBox();
            this.T编码 = new ZnCommon.MyControl.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T打印模式 = new ZnCommon.MyControl.MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.T序号)).BeginInit();
            this.SuspendLayout();
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(379, 140);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(97, 28);
            this.B返回.TabIndex = 8;
            this.B返回.Text = "返回[&X]";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B保存
            // 
            this.B保存.AutoSize = true;
            this.B保存.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存.Location = new System.Drawing.Point(255, 140);
            this.B保存.Name = "B保存";
            this.B保存.Size = new System.Drawing.Size(97, 28);
            this.B保存.TabIndex = 7;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new System.EventHandler(this.B保存_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(13, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 140;
            this.label3.Text = "病历序号";
            // 
            // T是否使用
            // 
            this.T是否使用.AutoSize = true;
            this.T是否使用.BackColor = System.Drawing.Color.Transparent;
            this.T是否使用.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.T是否使用.Location = new System.Drawing.Point(160, 112);
            this.T是否使用.Name = "T是否使用";
            this.T是否使用.Size = new System.Drawing.Size(75, 21);
            this.T是否使用.TabIndex = 9;
            this.T是否使用.Text = "是否使用";
            this.T是否使用.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 151;
            this.label1.Text = "病历编码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(160, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 153;
            this.label2.Text = "病历名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(160, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 155;
            this.label4.Text = "病历表名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 157;
            this.label5.Text = "关联字段";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(160, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 159;
            this.label6.Text = "编辑表单";
            // 
            // T序号
            // 
            this.T序号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T序号.Location = new System.Drawing.Point(73, 81);
            this.T序号.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.T序号.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.T序号.Name = "T序号";
            this.T序号.Size = new System.Drawing.Size(81, 23);
            this.T序号.TabIndex = 4;
            // 
            // T编辑表单
            // 
            this.T编辑表单.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T编辑表单.Location = new System.Drawing.Point(220, 81);
            this.T编辑表单.Name = "T编辑表单";
            this.T编辑表单.Size = new System.Drawing.Size(262, 23);
            this.T编辑表单.TabIndex = 5;
            // 
            // T关联字段
            // 
            this.T关联字段.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T关联字段.Location = new System.Drawing.Point(73, 49);
            this.T关联字段.Name = "T关联字段";
            this.T关联字段.Size = new System.Drawing.Size(81, 23);
            this.T关联字段.TabIndex = 2;
            // 
            // T表名
            // 
            this.T表名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T表名.Location = new System.Drawing.Point(220, 49);
            this.T表名.Name = "T表名";
            this.T表名.Size = new System.Drawing.Size(262, 23);
            this.T表名.TabIndex = 3;
            // 
            // T名称
            // 
            this.T名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T名称.Location = new System.Drawing.Point(220, 17);
            this.T名称.Name = "T名称";
            this.T名称.Size = new System.Drawing.Size(262, 23);
            this.T名称.TabIndex = 1;
            // 
            // T编码
            // 
            this.T编码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T编码.Location = new System.Drawing.Point(73, 17);
            this.T编码.Name = "T编码";
            this.T编码.Size = new System.Drawing.Size(81, 23);
            this.T编码.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(13, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 160;
            this.label7.Text = "打印模式";
            // 
            // T打印模式
            // 
            this.T打印模式.DropDownHeight = 300;
            this.T打印模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T打印模式.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T打印模式.FormattingEnabled = true;
            this.T打印模式.IntegralHeight = false;
            this.T打印模式.Items.AddRange(new object[] {
            "单行",
            "全部"});
            this.T打印模式.Location = new System.Drawing.Point(73, 110);
            this.T打印模式.Name = "T打印模式";
            this.T打印模式.Size = new System.Drawing.Size(81, 25);
            this.T打印模式.TabIndex = 6;
            // 
            // FrmMkhDictEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(504, 188);
            this.Controls.Add(this.T打印模式);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.T序号);
            this.Controls.Add(this.T编辑表单);
            this.Controls.Add(this.T关联字段);
            this.Controls.Add(this.T表名);
            this.Controls.Add(this.T名称);
            this.Controls.Add(this.T编码);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.B保存);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T是否使用);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(520, 227);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 227);
            this.Name = "FrmMkhDictEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模块化病历字典编辑";
            this.Load += new System.EventHandler(this.FrmHyglEditLoad);
            this.Shown += new System.EventHandler(this.FrmHyglEditShown);
            ((System.ComponentModel.ISupportInitialize)(this.T序号)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
