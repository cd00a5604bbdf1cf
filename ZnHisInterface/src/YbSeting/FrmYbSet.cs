/*
 * Lets the user choose the region of the medical-insurance setup from YbSetClass.YbSetData. On 确定
 * the choice must pass YbSetClass.GetYbSet before it is written to the sy_set item 医保设置, by update
 * or else insert. The settings cache is then cleared so that the new value is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ClassSySet;
using ZnDatabaseConnection;

namespace ZnHisInterface.YbSeting
{
    /// <summary>
    /// 医保所在省市设置: picks one of the regions of YbSetData, makes it the current one and saves it
    /// as sy_set 医保设置, where YbSetClass looks it up on its next read.
    /// </summary>
    public class FrmYbSet医保设置 : Form
    {
        static readonly RunSqlCommon _runSql = new RunSqlCommon();

        public FrmYbSet医保设置()
        {
            InitializeComponent();
            // Each region's ShengShi becomes one list item, cast to object for AddRange.
            C省市.Items.AddRange(YbSetClass.YbSetData.Select(s => (object)s.ShengShi).ToArray());
            // The saved region is preselected when it is one of the list.
            C省市.SelectedItem = SySetClass.GetSySetModel("医保设置").strvalue1;
        }

        //确定
        private void B确定_Click(object sender, EventArgs e)
        {
            string shengShi = C省市.Text.ToStrTrim();
            if (string.IsNullOrEmpty(shengShi))
            {
                SkqMess.Message("请选择医保所在省市!");
                return;
            }
            // When GetYbSet returns false nothing is saved and the dialog stays open.
            if (!YbSetClass.GetYbSet(shengShi)) return;

            var parms = new Dictionary<string, string> { { "name", "医保设置" }, { "value", shengShi } };
            // Zero updated rows means the item does not exist yet, so it is inserted once.
            if (_runSql._iFreeSql.Ado.ExecuteNonQuery("update sy_set set strvalue1=@value where itemname=@name", parms) == 0)
            {
                _runSql._iFreeSql.Ado.ExecuteNonQuery("insert into sy_set (itemname,strvalue1) values (@name,@value)", parms);
            }
            // The settings are cached; the next lookup of YbSetClass reads the saved region.
            SySetClass._dtSySet = null;
            DialogResult = DialogResult.OK;
        }

        //取消
        private void B取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.C省市 = new System.Windows.Forms.ComboBox();
            this.B确定 = new System.Windows.Forms.Button();
            this.B取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Text = "医保所在省市";
            // 
            // C省市
            // 
            this.C省市.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C省市.Location = new System.Drawing.Point(110, 23);
            this.C省市.Name = "C省市";
            this.C省市.Size = new System.Drawing.Size(200, 25);
            this.C省市.TabIndex = 0;
            // 
            // B确定
            // 
            this.B确定.Location = new System.Drawing.Point(130, 70);
            this.B确定.Name = "B确定";
            this.B确定.Size = new System.Drawing.Size(80, 28);
            this.B确定.TabIndex = 1;
            this.B确定.Text = "确定";
            this.B确定.Click += new System.EventHandler(this.B确定_Click);
            // 
            // B取消
            // 
            this.B取消.Location = new System.Drawing.Point(230, 70);
            this.B取消.Name = "B取消";
            this.B取消.Size = new System.Drawing.Size(80, 28);
            this.B取消.TabIndex = 2;
            this.B取消.Text = "取消";
            this.B取消.Click += new System.EventHandler(this.B取消_Click);
            // 
            // FrmYbSet医保设置
            // 
            this.AcceptButton = this.B确定;
            this.CancelButton = this.B取消;
            this.ClientSize = new System.Drawing.Size(340, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.C省市);
            this.Controls.Add(this.B确定);
            this.Controls.Add(this.B取消);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYbSet医保设置";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox C省市;
        private System.Windows.Forms.Button B确定;
        private System.Windows.Forms.Button B取消;
    }
}
