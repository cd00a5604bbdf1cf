/*
 * Event handlers for a record form that fill code and name box pairs through Dicd10, print after
 * an optional save, and rebuild fee boxes from query results. Every diagnosis button passes its
 * two boxes to Dicd10 with a category string: "中医", "中医证候" or empty. The fee refresh reads a fee
 * table and a mapping table, writes sums into panel2's boxes, then loads a comparison total and
 * flags any mismatch. A radio button switches which pair of admission diagnosis boxes is editable
 * and reloads that pair from _drBlfzxx1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using DaldeLin.FrmBl;
using znproc.frm;
using znproc.MyClass;

namespace DaldeLin.Frm病历管理
{
	public partial class FrmB病案首页 : Form
	{
		private void button9_Click_1(object sender, EventArgs e)
		{
			Call西医(this.T出院诊断09_2, this.T出院诊断09_1);
		}
		private void button10_Click_1(object sender, EventArgs e)
		{
			Call西医(this.T出院诊断10_2, this.T出院诊断10_1);
		}
		private void button11_Click_1(object sender, EventArgs e)
		{
			Call西医(this.T出院诊断11_2, this.T出院诊断11_1);
		}
		/// <summary>
		/// The first argument is the box ending in _2 and the second the box ending in _1, the same
		/// order the other callers of Dicd10 use.
		/// </summary>
		private void Call中医主病(LineTextBox tbBm, LineTextBox tbMc)
		{
			Dicd10(tbBm, tbMc, "中医");
		}
		private void button26_Click(object sender, EventArgs e)
		{
			Call中医主病(this.T出院诊断12_2, this.T出院诊断12_1);
		}
		private void Call中医证候(LineTextBox tbBm, LineTextBox tbMc)
		{
			Dicd10(tbBm, tbMc, "中医证候");
		}
		private void button25_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断13_2, this.T出院诊断13_1);
		}
		private void button24_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断14_2, this.T出院诊断14_1);
		}
		private void button23_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断15_2, this.T出院诊断15_1);
		}
		private void button22_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断16_2, this.T出院诊断16_1);
		}
		private void button21_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断17_2, this.T出院诊断17_1);
		}
		private void button20_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断18_2, this.T出院诊断18_1);
		}
		private void button17_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断19_2, this.T出院诊断19_1);
		}
		private void button16_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断20_2, this.T出院诊断20_1);
		}
		private void button15_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断21_2, this.T出院诊断21_1);
		}
		private void button14_Click(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断22_2, this.T出院诊断22_1);
		}
		private void button12_Click_1(object sender, EventArgs e)
		{
			Call中医证候(this.T出院诊断23_2, this.T出院诊断23_1);
		}
		private void button18_Click(object sender, EventArgs e)
		{
			Dicd10(this.T损伤因素2, this.T损伤因素1, "");
		}
		private void button19_Click(object sender, EventArgs e)
		{
			Dicd10(this.T病理诊断2, this.T病理诊断1, "");
		}
		private void B返回_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void B数据字典_Click(object sender, EventArgs e)
		{
			using (Frm字典浏览 frm字典浏览 = new Frm字典浏览(_hsDictEdit, 0)) {
				frm字典浏览.ShowDialog();
			}

			// Runs after the dialog closes, whether or not anything was changed in it.
			Comboboxvalue();
		}
		private void B病历首页打印_Click(object sender, EventArgs e)
		{
			// Saves first only while the save button is enabled, so printing never triggers a save
			// when saving is off.
			if (B保存病案.Enabled) {
				BlSave(false);
			}
			ZnDzblClass.Prt病历首页(_drBlfzxx1, _drBlfzxx2, _drBlfzxx3);
		}
		private void FrmB病案首页_Shown(object sender, EventArgs e)
		{
			T医疗机构.Focus();

			// Opacity is set to full only once the Shown event fires.
			Opacity = 1.0;
		}
		private void B刷新费用_Click(object sender, EventArgs e)
		{
			// Doubling single quotes keeps a number that contains an apostrophe inside the SQL
			// string literal.
			string s = string.Format(" where a.cf_zyh='{0}' ", SkqConvert.ToStr(_drBlfzxx1["xx_zyh"]).Replace("'", "''"));
			var dtfyb = MySqlCommon.GetZyFyb(s, "b.yp_fym");
			var dt = MySql.GetDataTable("tb_blfy");
			// Each LineTextBox in panel2 is matched by its control name to a tb_blfy row whose
			// jsgs lists fee types separated by '|'. The 金额 of the first fee row for each type is
			// added. For example, "A|B" with 10.5 and 4 gives "14.50". Other controls are skipped.
			foreach (Control a in panel2.Controls) {
				var lb = a as LineTextBox;
				if (lb == null)
					continue;
				decimal d;
				d = 0.0m;
				DataRow[] dr = dt.Select(string.Format("blname='{0}'", a.Name));
				if (dr.Length > 0) {
					var sz = SkqConvert.ToStr(dr[0]["jsgs"]).Split('|');
					foreach (var jsgs in sz) {
						DataRow[] drr = dtfyb.Select(string.Format("类型='{0}'", jsgs));
						if (drr.Length > 0) {
							d += SkqConvert.ToDecimal(drr[0]["金额"]);
						}
					}
				}

				// A zero total, including a box with no mapping row, clears the box instead of
				// showing "0.00".
				if (d == 0m) {
					a.Text = "";
				} else {
					a.Text = d.ToString("F2");
				}
			}
			ShowYyje();
			if (SkqConvert.ToDecimal(T总费用1.Text) != SkqConvert.ToDecimal(lineTextBox1.Text)) {
				SkqMess.Message("总费用与HIS已用金额不符，请核对！");
			}
		}
		private void ShowYyje()
		{
			// When no row exists, lineTextBox1 and T总费用2 keep their earlier text, but the colour
			// check below still runs against it.
			DataTable dt = _runsqlcommon.GetDataTableSql(
				string.Format("SELECT * FROM ZY_FZXXB WHERE ZY_ZYH = '{0}'", T住院号.Text.Trim().Replace("'", "''")),
				"ZY_FZXXB");
			if (dt.Rows.Count > 0) {
				lineTextBox1.Text = SkqConvert.ToDecimal(dt.Rows[0]["ZY_YYJE"]).ToString("F2");
				T总费用2.Text = SkqConvert.ToDecimal(dt.Rows[0]["cf_grjf"]).ToString("F2");
			}
			// The comparison is numeric, so "100" and "100.00" count as equal (green).
			if (SkqConvert.ToDecimal(T总费用1.Text) != SkqConvert.ToDecimal(lineTextBox1.Text)) {
				lineTextBox1.ForeColor = Color.Red;
			} else {
				lineTextBox1.ForeColor = Color.Green;
			}
		}
		private void T住院天数_Validated(object sender, EventArgs e)
		{
			int days = 0;
			// A valid entry such as " 5 " is written back as "5". A non-integer entry is replaced
			// by the day count computed from the two date boxes.
			bool b = int.TryParse(T住院天数.Text.Trim(), out days);
			if (!b) {
				SkqMess.Message("住院天数应为整数!");
				days = ZnGeneral.GetZyTs(T入院时间.Text, T出院时间.Text);
			}
			// When the result is zero or negative, the box keeps what the user typed.
			if (days > 0) {
				T住院天数.Text = SkqConvert.ToStr(days);
			}
		}
		private void B费用关联编辑_Click(object sender, EventArgs e)
		{
			using (Frm费用设置 frm费用设置 = new Frm费用设置()) {
				frm费用设置.ShowDialog();
			}
		}
		private void button13_Click(object sender, EventArgs e)
		{
			Dicd10(T入院诊断代码2, T入院诊断名称2, "");
			T入院诊断名称2.Focus();
		}
		private void button37_Click(object sender, EventArgs e)
		{
			Dicd10(T入院诊断代码3, T入院诊断名称3, "");
			T入院诊断名称3.Focus();
		}
		/// <summary>
		/// Checking the button enables one pair of boxes with its lookup button and disables the
		/// other. The enabled pair is reloaded from _drBlfzxx1, or left as it is when that row is
		/// null, and the disabled pair is always cleared.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton1.Checked) {
				T西医诊断名称.Enabled = true;
				T西医诊断代码.Enabled = true;
				button2.Enabled = true;
				T中医入院诊断名称.Enabled = false;
				T中医入院诊断代码.Enabled = false;
				button36.Enabled = false;
				if (_drBlfzxx1 != null) {
					// The name box takes xx_mjzzd while the code box takes xx_ryzd.
					T西医诊断名称.Text = SkqConvert.ToStrTrim(_drBlfzxx1["xx_mjzzd"]);
					T西医诊断代码.Text = SkqConvert.ToStrTrim(_drBlfzxx1["xx_ryzd"]);
				}
				T中医入院诊断名称.Text = "";
				T中医入院诊断代码.Text = "";
			}
			else {
				T西医诊断名称.Enabled = false;
				T西医诊断代码.Enabled = false;
				button2.Enabled = false;
				T中医入院诊断名称.Enabled = true;
				T中医入院诊断代码.Enabled = true;
				button36.Enabled = true;
				T西医诊断名称.Text = "";
				T西医诊断代码.Text = "";
				if (_drBlfzxx1 != null) {
					T中医入院诊断名称.Text = SkqConvert.ToStrTrim(_drBlfzxx1["zymjzzdmc"]);
					T中医入院诊断代码.Text = SkqConvert.ToStrTrim(_drBlfzxx1["zymjzzdbm"]);
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
