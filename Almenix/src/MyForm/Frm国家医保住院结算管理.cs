/*
 * Lists inpatients and drives each step of their national medical-insurance inpatient workflow
 * against the remote interface: registration, fee upload, discharge, settlement, printing and the
 * matching cancellations. GetMainDt builds one SQL query that joins the admission table with the
 * visit and patient-info tables, filtered by the payment methods configured for the current
 * interface type. B刷新_Click binds that table to _bsZyxx and the grid. Most actions read the
 * current row of _bsZyxx through the guards IsSeleRow, IsZydjOk, IsZydj and IsZyjs, which gate
 * each step on whether mdtrt_id and setl_id are empty. The cancel handlers change local tables
 * only after the remote call succeeds, and RefreshDataRow then redraws the grid without reloading
 * rows.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.enums;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using static ZnDatabaseConnection.Model.SkqEnum;
using ZnHisInterface.My事前事中审核;
using SkqExtensions;
using ZnCommon.ZnPrt.Frm;
using System.Collections.Generic;
using ZnHisInterface;
using Ipublic.Iclass;
using Ipublic.Izy;
using Ipublic;
using Almenix.MyClass;
using Almenix.Model;
using Almenix.MyFrm对账_清单_月结;
using ZnHisInterface.Enum;
using Almenix.MyFrm备案;
using WeifenLuo.WinFormsUI.Docking;

namespace Almenix.MyForm
{
	/// <summary>
	/// 国家医保住院结算管理
	/// </summary>
	public class Frm国家医保住院结算管理 : DockContent
	{
		private ToolStripButton BT7返回;
		private Panel panel1;
		private Label label1;
		public ToolStrip toolStrip1;
		public MyC1FlexGrid myC1FlexGrid1;
		public ToolStripMenuItem BT25取消入院登记;
		public ToolStripDropDownButton BT2入院办理;
		public ToolStripSeparator BT24入院办理线;
		public ToolStripDropDownButton BT4出院办理;
		public ToolStripSeparator BT54补偿结算线;
		public ToolStripMenuItem BT53打印结算单;
		public ToolStripSeparator BT64辅助功能线;
		public ToolStripMenuItem BT23入院登记修改;
		public ToolStripMenuItem BT21入院登记;
		public ToolStripMenuItem BT31费用上传;
		public ToolStripMenuItem BT33取消上传费用;
		public ToolStripButton BT1刷新数据;
		public ToolStripMenuItem BT41出院办理;
		public ToolStripMenuItem BT43取消出院办理;
		public ToolStripDropDownButton BT5补偿结算;
		public ToolStripMenuItem BT51补偿结算;
		public ToolStripMenuItem BT55取消补偿结算;
		public ToolStripDropDownButton BT6辅助功能;
		public ToolStripMenuItem BT61修改就诊编号;
		public ToolStripMenuItem BT63修改结算编号;
		public ToolStripSeparator BT22入院办理线;
		public ToolStripSeparator BT32费用上传线;
		public ToolStripSeparator BT52补偿结算线;
		public ToolStripSeparator BT42出院办理线;
		private MyTextBoxButtonBsQuery Tquery;
		public ToolStripDropDownButton BT3费用上传;
		private ToolStripMenuItem B入出院诊断编辑;
		public ToolStripSeparator toolStripSeparator1;
		public ToolStripMenuItem B修改参保地;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem B转院备案;
		private ToolStripMenuItem B转院备案取消;
		private ToolStripMenuItem B查询就诊ID和结算ID;
		private ToolStripMenuItem B修改病案首页;
		public ToolStripMenuItem B补打结算单;
		private ToolStripSeparator toolStripSeparator2;
		private MyGjybMxshfxfw myGjybMxshfxfw1;
		public ToolStripMenuItem B结算信息查询;
		private ToolStripSeparator toolStripSeparator3;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// All SQL built in this form runs through this object; values are spliced into the text as
		/// literals after passing through SqlText.
		/// </summary>
		private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
		/// <summary>
		/// The loaded inpatient table. It is replaced on each refresh and edited in place by the
		/// handlers, and RefreshDataRow re-fills its dictionary name columns.
		/// </summary>
		protected DataTable _dtZyxx;
		/// <summary>
		/// Binds _dtZyxx to the grid and the search box. Its Current row is the selection that
		/// every guard and handler reads.
		/// </summary>
		protected readonly BindingSource _bsZyxx = new BindingSource();
		/// <summary>
		/// Used in this form only to print a settlement slip from a row.
		/// </summary>
		private readonly GuoJiaHisInterface _guoJiaHisInterface = new GuoJiaHisInterface();

		/// <summary>
		/// Grid column layout; each field name must match a column returned by GetMainDt.
		/// </summary>
		private readonly List<C1GridColumnModel> _listGrid = new List<C1GridColumnModel>
		{
			#region 列 明细
			new C1GridColumnModel(false, "ID", "标识", 55, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "ZY_ZYH", "住院号", 70, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_CWH", "床位号", 70, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_XM", "病人姓名", 60, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_XB", "性别", 40, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_NL", "年龄", 60, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "CF_FKFS", "付款方式", 80, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "MDTRT_ID", "就诊ID", 80, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "SETL_ID", "结算ID", 80, TextAlignEnum.CenterCenter,C1gridFromat.文本),

		   new C1GridColumnModel(false, "INSUTYPE", "险种类型", 120, TextAlignEnum.LeftCenter,C1gridFromat.文本),
		   new C1GridColumnModel(false, "MED_TYPE", "医疗类别", 100, TextAlignEnum.LeftCenter,C1gridFromat.文本),

		   new C1GridColumnModel(false, "ZZYS", "医生", 60, TextAlignEnum.CenterCenter,C1gridFromat.文本),
		   new C1GridColumnModel(false, "XX_RYRQ", "入院时间", 125, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_RYKB", "入院科别", 70, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_CYRQ", "出院日期", 125, TextAlignEnum.CenterCenter,C1gridFromat.文本),

			new C1GridColumnModel(false, "ZY_YYJE", "已用金额", 65, TextAlignEnum.RightCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "ZZFY", "主嘱费用", 65, TextAlignEnum.RightCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "FZFY", "附嘱费用", 65, TextAlignEnum.RightCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "CF_YBJZ", "报销金额", 65, TextAlignEnum.RightCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "CF_GRJF", "自付金额", 65, TextAlignEnum.RightCenter,C1gridFromat.文本),

			new C1GridColumnModel(false, "INSUPLC_ADMDVS", "参保地", 65, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_LXRXM", "联系人", 70, TextAlignEnum.CenterCenter,C1gridFromat.文本),	
			new C1GridColumnModel(false, "XX_LXRDH", "联系人电话", 90, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_SFZ", "身份证号", 150, TextAlignEnum.CenterCenter,C1gridFromat.文本),
			new C1GridColumnModel(false, "XX_YLZH", "人员编号", 150, TextAlignEnum.CenterCenter,C1gridFromat.文本),

		   new C1GridColumnModel(false, "XX_MJZZD", "入院诊断", 100, TextAlignEnum.LeftCenter,C1gridFromat.文本),
		   new C1GridColumnModel(false, "QZZD_MC", "出院诊断", 100, TextAlignEnum.LeftCenter,C1gridFromat.文本),
			#endregion
		};

		public Frm国家医保住院结算管理()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form loads: it wires the audit control and the search box to _bsZyxx,
		/// then performs the first data load.
		/// </summary>
		private void FrmZydj_Load(object sender, EventArgs e)
		{
			// The audit control must have its callback before any row exists, since the callback
			// reads the current row.
			myGjybMxshfxfw1._lx = DwlxEnum.个地;
			myGjybMxshfxfw1._gjybmxshMethod = GjybmxshMethodZy;

			// The search box filters _bsZyxx directly, which is why B刷新_Click clears both its text
			// and the binding filter before reloading.
			Tquery._bs = _bsZyxx;
			// Fields the search box matches against: name, both code forms, card number, bed and
			// admission number.
			Tquery._fiels = new string[] { "xx_xm", "xx_pym", "xx_wbm", "xx_ylzh", "xx_cwh", "zy_zyh" };

			this.B刷新_Click(sender, e);
		}

		/// <summary>
		/// 关闭窗体
		/// </summary>
		private void ButExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region 刷新
		/// <summary>
		/// 刷新
		/// </summary>
		protected void B刷新_Click(object sender, EventArgs e)
		{
			//清除筛选条件
			MyC1GridClass.C1GridQueryCs(_bsZyxx, myC1FlexGrid1);
			Tquery.TextBoxText = "";//清除智能框

			// Full reload of every row whose ybbs is at most 1 and whose payment method is
			// configured; edits held only in the old table are dropped.
			_dtZyxx = GetMainDt();
			// Dictionary names are filled in before the table is bound, so there is nothing to
			// redraw yet.
			RefreshDataRow(false);

			// Handlers below write mdtrt_id, setl_id and other fields straight into these rows, so
			// no column may stay read-only.
			foreach (DataColumn d in _dtZyxx.Columns) { d.ReadOnly = false; }
			_bsZyxx.DataSource = _dtZyxx;

			// A filter left over from the search box would otherwise hide rows of the freshly
			// loaded table.
			_bsZyxx.RemoveFilter();
			// The query orders by ID descending, so after a reload the current row is the newest
			// admission.
			_bsZyxx.MoveFirst();

			MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZyxx, _listGrid);
			// The grid is view-only; values change only through the dialogs and upjzhjsh.
			myC1FlexGrid1.AllowEditing = false;
			myC1FlexGrid1.AutoSizeCols();//自动调整列宽
		}
		#endregion

		#region 获取DataTable
		/// <summary>
		/// SQL 字符串值转义
		/// </summary>
		private static string SqlText(object value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
			// O'Neil becomes O''Neil; a null value goes through ToStr first.
			return value.ToStr().Replace("'", "''");
		}

		/// <summary>
		/// 获取主 DataTable
		/// </summary>
		private DataTable GetMainDt(string zyh = "")
		{
			string where = "";
			// An empty zyh loads the working list. A given zyh selects that one admission without
			// the ybbs condition, which is what B补打结算单_Click relies on.
			if (string.IsNullOrWhiteSpace(zyh))
			{
				where = " a.ybbs<=1 ";
			}
			else
			{
				where = string.Format(" a.zy_zyh='{0}' ", SqlText(zyh));
			}

			string where_fkfs = "";

			// YBJK holds the interface type, and MC holds the payment-method name that is compared
			// with a.cf_fkfs below.
			DataTable dt = _runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM CF_FKFSSET WHERE YBJK='{0}'", SqlText(ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType)), "CF_FKFSSET");

			// Every CF_FKFSSET row whose YBJK matches the current interface type adds one
			// payment-method alternative, e.g. names A and B give " and ( a.cf_fkfs = 'A'  OR
			// a.cf_fkfs = 'B' ) ". With no matching rows, no payment filter is added at all.
			foreach (DataRow dr in dt.Rows)
			{
				
				if (!string.IsNullOrEmpty(where_fkfs))
				{
					where_fkfs += " OR ";
				}
				where_fkfs += string.Format(" a.cf_fkfs = '{0}' ", SqlText(dr["MC"]));
			}

			if (!string.IsNullOrEmpty(where_fkfs))
			{
				where += string.Format(" and ({0}) ", where_fkfs);
			}

			var sb = new StringBuilder();
			// Selects the field list that MySql.GetFiels builds for the three aliased tables, plus
			// A.ID and c.XX_SFZ renamed as certno.
			sb.AppendFormat(" SELECT {0},A.ID as ID, c.XX_SFZ as certno ", MySql.GetFiels("zy_fzxxb,A","tb_blfzxx1,C","gj_jz,B"));
			// Left joins keep inpatients that have no gj_jz or tb_blfzxx1 row; such rows come back
			// with an empty mdtrt_id and count as not yet admitted.
			sb.AppendFormat(" FROM ((zy_fzxxb a left join gj_jz b  on a.zy_zyh=b.ipt_otp_no) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) ");
			sb.AppendFormat(" where {0} ", where);
			// Highest ID first, so the newest admissions head the list.
			sb.Append(" order by a.ID DESC ");
			// Returns whatever GetDataTableSql yields; B补打结算单_Click checks the result for null,
			// B刷新_Click uses it directly.
			return _runsqlcommon.GetDataTableSql(sb.ToStr(), "");
		}
		#endregion

		/// <summary>
		/// The grid is in OwnerDraw mode, so every cell draw goes through MyC1FlexGridRowColor with
		/// a rule on the mdtrt_id column and the colour red.
		/// </summary>
		private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "mdtrt_id,=,,C,V", _bsZyxx, e, System.Drawing.Color.Red);
		}

		private void FrmZydj_Shown(object sender, EventArgs e)
		{
			// Puts the cursor in the search box so typing filters the list at once.
			Tquery.textBoxFront.Focus();
		}

		#region --  刷新行  --
		/// <summary>
		/// 刷新行和名称
		/// </summary>
		/// <param name="isRefresh">真刷新</param>
		private void RefreshDataRow(bool isRefresh)
		{
			// Resolves the INSUTYPE and MED_TYPE codes through the insurance dictionaries for the
			// whole table. After a reload this must run before the table is bound.
			MyYbPublic.GetYbDictMc(ref _dtZyxx, new Dictionary<string, string> {{"INSUTYPE", "insutype"}, { "MED_TYPE", "med_type" } });

			// With isRefresh, pending edits are committed and the grid redrawn. Rows are not
			// re-read, so changes stored only in the database appear after B刷新_Click.
			if (isRefresh)
			{
				_bsZyxx.EndEdit();
				MyC1GridClass.C1GridRefresh(myC1FlexGrid1);
			}
		}
		#endregion

		#region 公共
		/// <summary>
		/// 是否选中行记录
		/// </summary>
		/// <returns></returns>
		public bool IsSeleRow(out DataRow drGrid)
		{
			// drGrid is null whenever false is returned.
			drGrid = null;
			var dataRowView = _bsZyxx.Current as DataRowView;
			if (dataRowView == null)
			{
				"请选择记录后继续！".Message();
				return false;
			}

			drGrid = dataRowView.Row;
			return true;
		}

		/// <summary>
		/// 住院篇-先是否选中行记录，再是否有住院登记
		/// </summary>
		private bool IsZydj(out DataRow drGrid)
		{
			// On top of IsZydjOk, this also rejects rows already settled, so only registered,
			// unsettled visits pass. Every step before settlement and each of their cancellations
			// uses this guard.
			if (!IsZydjOk(out drGrid))
			{
				return false;
			}

			if (!string.IsNullOrEmpty(drGrid["setl_id"].ToStrTrim()))
			{
				string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n已结算！", drGrid["zy_zyh"], drGrid["XX_XM"], drGrid["mdtrt_id"]).Message();
				return false;
			}

			return true;
		}

		/// <summary>
		/// 住院篇-先是否选中行记录，再是否有住院登记
		/// </summary>
		private bool IsZydjOk(out DataRow drGrid)
		{
			if (!IsSeleRow(out drGrid))
			{
				return false;
			}

			// A trimmed empty mdtrt_id means no insurance visit exists, as with rows that had no
			// gj_jz match.
			if (string.IsNullOrEmpty(drGrid["mdtrt_id"].ToStrTrim()))
			{
				string.Format("住院号：{0}　姓名：{1}　{2}　{3}\r\n\r\n还没有办理入院!", new object[] { drGrid["zy_zyh"], drGrid["XX_XM"], drGrid["XX_XB"], drGrid["XX_NL"] }).Message();
				return false;
			}

			return true;
		}

		/// <summary>
		/// 住院篇-先是否选中行记录，再是否有住院登记，再是否有住院病人结算信息
		/// </summary>
		private bool IsZyjs(out DataRow drGrid)
		{
			// Passes only rows with both a visit ID and a settlement ID; printing and settlement
			// cancellation require this.
			if (!IsZydjOk(out drGrid))
			{
				return false;
			}

			if (string.IsNullOrEmpty(drGrid["setl_id"].ToStrTrim()))
			{
				string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n还没有结算！", drGrid["zy_zyh"], drGrid["XX_XM"], drGrid["mdtrt_id"]).Message();
				return false;
			}

			return true;
		}

		private string CancelMess(DataRow drGrid, string lb)
		{
			// For example, name 张三 with lb 入院登记 gives 【张三】真的要取消入院登记吗?.
			return string.Format("【{0}】真的要取消{1}吗?", drGrid["XX_XM"], lb);
		}
		#endregion

		#region 入院办理
		/// <summary>
		/// 入院办理
		/// </summary>
		protected void B入院办理_Click(object sender, EventArgs e)
		{
			// Registration is allowed only when the row has no mdtrt_id, an admission number and a
			// medical-card number.
			if (!IsSeleRow(out var dr)) { return; }
			if (!string.IsNullOrEmpty(dr["mdtrt_id"].ToStrTrim()))
			{
				string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n已办理入院！", dr["zy_zyh"], dr["XX_XM"], dr["mdtrt_id"]).Message();
				return;
			}

			if (string.IsNullOrEmpty(dr["ZY_ZYH"].ToStr()))
			{
				"住院号为空,请核对!".Message();
				return;
			}

			if (string.IsNullOrEmpty(dr["xx_ylzh"].ToStr()))
			{
				"医疗证号为空！\r\n请在HIS入院登记中医保查询保存后继续！".Message();
				return;
			}

			// The second argument true opens the dialog for a new registration, while
			// B入院办理修改_Click passes false to edit one. Only an OK result triggers a redraw.
			var f = new Frm业务1_住院入院办理(dr,true);
			if (f.ShowDialog() == DialogResult.OK)
			{
				this.RefreshDataRow(true);
			}
			f.Dispose();
		}

		protected void B入院办理修改_Click(object sender, EventArgs e)
		{
			// Editing a registration needs a registered, unsettled row.
			if (!IsZydj(out var dr)) { return; }

			var f = new Frm业务1_住院入院办理(dr,false);
			if (f.ShowDialog() == DialogResult.OK)
			{
				this.RefreshDataRow(true);
			}
			f.Dispose();
		}

		/// <summary>
		/// 取消入院登记
		/// </summary>
		protected void B取消入院办理_Click(object sender, EventArgs e)
		{
			if (!IsZydj(out var dr)) { return; }
			if (!CancelMess(dr, "入院登记").MessageOKCancel())
			{
				return;
			}

			// Sends the visit ID, the person number psn_no and the insured-area code from the row;
			// only a true/false result comes back.
			bool b = InterfaceMethod.I2404(dr["mdtrt_id"].ToStrTrim(), dr["psn_no"].ToStrTrim(), dr["insuplc_admdvs"].ToStrTrim());

			// Local data changes only after the remote cancel succeeds; on failure the row keeps
			// its mdtrt_id.
			if (!b)
			{
				"取消入院登记失败!".Message();
				return;
			}
			else
			{
				// Clears the stored visit ID, looked up by the row's XX_ZYH.
				GuoJiaSaveClass.EditMdtrtId(dr["XX_ZYH"].ToStr(), "");

				// Clearing the grid value keeps the screen in step without a reload; the row then
				// fails IsZydjOk until it is registered again.
				dr["mdtrt_id"] = "";

				this.RefreshDataRow(true);

				"取消入院登记成功!".Message();
			}
		}
		#endregion

		#region 费用上传
		/// <summary>
		/// 费用上传
		/// </summary>
		protected void B费用上传_Click(object sender, EventArgs e)
		{
			if (!IsZydj(out var dr)) { return; }

			// The dialog receives the grid row itself, so the redraw afterwards shows whatever it
			// wrote into that row.
			var f = new Frm业务2_住院费用上传(dr);
			f.ShowDialog();
			f.Dispose();
			// Runs whatever the dialog returned, so the list reflects any partial work.
			this.RefreshDataRow(true);
		}

		/// <summary>
		/// 取消上传费用
		/// </summary>
		protected void B取消上传费用_Click(object sender, EventArgs e)
		{
			if (!IsZydj(out var dr)) { return; }
			if (!CancelMess(dr, "上传费用").MessageOKCancel())
			{
				return;
			}

			// Uses the same three identifiers as the registration cancel.
			bool b = InterfaceMethod.I2302(dr["mdtrt_id"].ToStrTrim(), dr["psn_no"].ToStrTrim(), dr["insuplc_admdvs"].ToStrTrim());

			// Local fee details for this visit are deleted only when the remote cancel succeeds.
			if (b)
			{
				//删除
				_runsqlcommon.RunDataDel("gj_fymxZy", string.Format("mdtrt_id='{0}'", SqlText(dr["mdtrt_id"].ToStrTrim())));
				"住院明细费用撤销成功！".Message();
			}
			else
			{
				"住院明细费用撤销失败！".Message();
			}

			this.RefreshDataRow(true);
		}
		#endregion

		#region 出院办理
		/// <summary>
		/// 出院办理
		/// </summary>
		protected void B出院办理_Click(object sender, EventArgs e)
		{
			// Discharge needs a registered, unsettled visit plus a discharge date already recorded
			// in HIS.
			if (!IsZydj(out var dr)) { return; }

			if (string.IsNullOrEmpty(dr["xx_cyrq"].ToStrTrim()))
			{
				string.Format("住院号：{0} 姓名：{1} 就诊号：{2}\r\n\r\n出院日期为空，请在HIS中办理出院申请！", dr["zy_zyh"], dr["XX_XM"], dr["mdtrt_id"]).Message();
				return;
			}

			var f = new Frm业务3_出院办理(dr);
			f.ShowDialog();
			f.Dispose();
			this.RefreshDataRow(true);
		}

		/// <summary>
		/// 取消出院办理
		/// </summary>
		protected void B取消出院办理_Click(object sender, EventArgs e)
		{
			if (!IsZydj(out var dr)) { return; }
			if (!CancelMess(dr, "出院办理").MessageOKCancel())
			{
				return;
			}

			bool b = InterfaceMethod.I2405(dr["mdtrt_id"].ToStrTrim(), dr["psn_no"].ToStrTrim(), dr["insuplc_admdvs"].ToStrTrim());

			// Only the remote call is made here; no local column changes in either case.
			if (!b)
			{
                "取消出院办理失败!".Message();
			}
			else
			{
                "取消出院办理成功!".Message();
			}

			this.RefreshDataRow(true);
		}
		#endregion

		#region 补偿结算
		/// <summary>
		/// 补偿结算
		/// </summary>
		protected void B补偿结算_Click(object sender, EventArgs e)
		{
			if (!IsZydj(out var dr)) { return; }

			// As with the fee upload, the dialog gets the row itself and the redraw runs whatever
			// the dialog returns.
			var f = new Frm业务4_住院费用结算(dr);
			f.ShowDialog();
			f.Dispose();

			this.RefreshDataRow(true);
		}
		/// <summary>
		/// 打印结算单
		/// </summary>
		protected void B打印结算单_Click(object sender, EventArgs e)
		{
			// Printing needs a settled row.
			if (!IsZyjs(out var dr)) { return; }
			//住院打印结算单
			_guoJiaHisInterface.PrintZyJsd(dr);

		}
		/// <summary>
		/// 补打结算单
		/// </summary>
		private void B补打结算单_Click(object sender, EventArgs e)
		{
			string zyh = "";
			// FrmValue_1 returns false when the prompt is cancelled; a blank number also stops
			// here.
			if (!ZnCommon.ZnClass.ZnGeneral.FrmValue_1("请录入住院号：", "str", ref zyh)) { return; }
			if (string.IsNullOrWhiteSpace(zyh)) { return; }

			// Looks the number up directly, so it also finds admissions the current list filters
			// out; only the first row found is printed.
			DataTable dt = GetMainDt(zyh);
			if (dt == null || dt.Rows.Count == 0)
			{
				"未找到住院号：".Add(zyh).Message();
				return;
			}

			_guoJiaHisInterface.PrintZyJsd(dt.Rows[0]);
		}
		/// <summary>
		/// 取消补偿结算
		/// </summary>
		protected void B取消补偿结算_Click(object sender, EventArgs e)
		{
			if (!IsZyjs(out var dr)) { return; }
			if (!CancelMess(dr, "补偿结算").MessageOKCancel())
			{
				return;
			}
			I2305Model out2305Model = null;
			//撤销住院结算
			bool isok = InterfaceMethod.I2305("2305", dr["mdtrt_id"].ToStr(), dr["setl_id"].ToStr(),
				dr["psn_no"].ToStr(), dr["insuplc_admdvs"].ToStr(), out out2305Model);
			// On failure nothing local is touched, so the row still shows its settlement.
			if (!isok)
			{
				"住院结算撤销失败！".Message();
				return;
			}
			else
			{
				//保存撤销结算数据到本地
				GuoJiaSaveClass.CancelJsUpLocaData("z", dr["setl_id"].ToStrTrim(), out2305Model);

				//更新费用表
				GuoJiaSaveClass.UpdateJsZyFzxxb(dr["XX_ZYH"].ToStr(), 0, 0, "", "");

				// With setl_id cleared the row passes IsZydj again, so fee upload and settlement
				// can be redone.
				dr["setl_id"] = "";
				//刷新
				this.RefreshDataRow(true);
				"住院结算撤销成功！".Message();
			}
		}
		#endregion

		#region 辅助功能 就诊编号 结算编号
		/// <summary>
		/// 修改就诊编号
		/// </summary>
		private void B修改就诊编号_Click(object sender, EventArgs e)
		{
			// Visit ID, settlement ID and insured area all go through the same editor, differing
			// only in label and column.
			upjzhjsh("就诊编号", "mdtrt_id");
		}

		/// <summary>
		/// 修改结算编号
		/// </summary>
		private void B修改结算编号_Click(object sender, EventArgs e)
		{
			upjzhjsh("结算编号", "setl_id");
		}

		private void B查询就诊ID和结算ID_Click(object sender, EventArgs e)
		{
			DataRow dr = null;
			// Uses IpublicClass.IsSeleRow rather than this form's IsSeleRow.
			if (!IpublicClass.IsSeleRow(_bsZyxx, ref dr)) { return; }

			// Uses only the first gj_js row for the admission number. If I5501 returns null
			// nothing is shown.
			var dtJs = _runsqlcommon.GetDataTableSql(string.Format("select * from gj_js where ipt_otp_no='{0}'", SqlText(dr["xx_zyh"])), "gj_js");
			if (dtJs.Rows.Count == 0)
			{
				("结算表gj_js未找到住院号：" + dr["xx_zyh"]).Message();
				return;
			}

			// Queries the settlement by person number and the stored medins_setl_id, then only
			// displays the IDs it returns without writing them anywhere.
			var model = InterfaceMethod.I5501(dr["psn_no"].ToStrTrim(), dtJs.Rows[0]["medins_setl_id"].ToStrTrim());
			if (model != null)
			{
				ZnGeneral.ShowTs(string.Format("就诊ID：{0}\r\n结算ID：{1}", model.mdtrt_id, model.setl_id));
			}
		}

		/// <summary>
		/// 修改参保地
		/// </summary>
		private void B修改参保地_Click(object sender, EventArgs e)
		{
			upjzhjsh("参保地区划", "insuplc_admdvs");
		}

		/// <summary>
		/// Shared editor for mdtrt_id, setl_id and insuplc_admdvs. The trimmed value is written to
		/// the grid row first, then to the database; cancelling the prompt leaves both untouched.
		/// </summary>
		private void upjzhjsh(string bs, string fiel)
		{
			DataRow dr = null;
			if (!IpublicClass.IsSeleRow(_bsZyxx, ref dr))
			{
				return;
			}

			// The prompt is prefilled with the column's current value.
			var f = new FrmValue1($"请录入新{bs}：", "str", dr[fiel].ToStr());
			if (f.ShowDialog() == DialogResult.OK)
			{
				dr[fiel] = f.RunStr.Trim();

				// Each of the three columns has its own store; any other column name would change
				// only the grid row.
				if (fiel == "mdtrt_id")
				{
					GuoJiaSaveClass.EditMdtrtId(dr["ZY_ZYH"].ToStrTrim(), f.RunStr.Trim());
				}
				else if (fiel == "setl_id")
				{
					GuoJiaSaveClass.EditSetlId(dr["ZY_ZYH"].ToStrTrim(), f.RunStr.Trim());
				}
				else if (fiel == "insuplc_admdvs")
				{
					// The region code is stored in both GJ_JZ and gj_js, so both are updated for
					// the same admission number.
					_runsqlcommon.ExecuteNonQuery(string.Format("UPDATE GJ_JZ SET insuplc_admdvs='{1}' WHERE ipt_otp_no='{0}'", SqlText(dr["ZY_ZYH"].ToStrTrim()), SqlText(f.RunStr.Trim())));
					_runsqlcommon.ExecuteNonQuery(string.Format("UPDATE gj_js SET insuplc_admdvs='{1}' WHERE ipt_otp_no='{0}'", SqlText(dr["ZY_ZYH"].ToStrTrim()), SqlText(f.RunStr.Trim())));
				}

				MyC1GridClass.C1GridRefresh(myC1FlexGrid1);
				"修改成功！".Message();
			}

			f.Dispose();
			// Runs even when the prompt is cancelled, which then only redraws the grid.
			this.RefreshDataRow(true);
		}

        /// <summary>
        /// Opens the admission and discharge diagnosis editor on the selected row; no refresh
        /// follows.
        /// </summary>
        private void B入出院诊断编辑_Click(object sender, EventArgs e)
        {
			DataRow dr = null;
			if (!IpublicClass.IsSeleRow(_bsZyxx, ref dr))
			{
				return;
			}


			Frm入出院诊所编辑 f = new Frm入出院诊所编辑(dr);
			
			f.ShowDialog();
			f.Dispose();
		}

		private void B转院备案_Click(object sender, EventArgs e)
		{
			DataRow dr = null;
			if (!IpublicClass.IsSeleRow(_bsZyxx, ref dr))
			{
				return;
			}

			// The filing dialog receives the grid row itself; the list is not redrawn afterwards.
			Frm转院备案 f = new Frm转院备案(dr);

			f.ShowDialog();
			f.Dispose();
		}

        private void B转院备案取消_Click(object sender, EventArgs e)
        {
			// Opens the cancel dialog with empty arguments, not tied to the selected row.
			Frm备案撤销 f = new Frm备案撤销("转院备案", "", "", "", "");
			f.ShowDialog();
			f.Dispose();
		}

        private void B出院诊断编辑_Click(object sender, EventArgs e)
        {
			DataRow dr = null;
			if (!IpublicClass.IsSeleRow(_bsZyxx, ref dr))
			{
				return;
			}


			// This dialog takes only the trimmed admission number, not the row.
			znproc.ClassZy.Frm出院诊断编辑 f = new znproc.ClassZy.Frm出院诊断编辑(dr["ZY_ZYH"].ToStrTrim());

			f.ShowDialog();
			f.Dispose();
		}


		#endregion

		/// <summary>
		/// 住院 域资金明细审核方法 委托返回
		/// </summary>
		private bool GjybmxshMethodZy(string infno, string trig_scen, bool isOkTs)
		{
			// Delegate the audit control calls with an interface number, a trigger scene and a
			// prompt flag. It audits the current row by admission number and reports no selection
			// as false.
			var dataRowView = _bsZyxx.Current as DataRowView;
			if (dataRowView == null)
			{
				"请选择记录后继续!".Message();
				return false;
			}

			return InterfaceMethod.I3101orI3102Zy(infno,trig_scen, dataRowView["ZY_ZYH"].ToStr(), isOkTs);
		}

        private void B商保住院结算_Click(object sender, EventArgs e)
        {
		}

        private void B商保住院结算撤销_Click(object sender, EventArgs e)
        {
		}

        private void B商保住院预结算_Click(object sender, EventArgs e)
        {
        }
        private void B结算信息查询_Click(object sender, EventArgs e)
        {
			// With no current row this returns silently, unlike the other actions, and it does not
			// require a settlement ID.
			if (!(_bsZyxx.Current is DataRowView view))
			{
				return;
			}

			var dr = view.Row;

			// Passes the inpatient type and true, with the row's IDs trimmed. ipt_otp_no comes
			// from the gj_jz join and is empty when the visit has no row there. Both output values
			// are discarded.
			YbFyJsOrDzClass.PrtGjybJsd(MzZyEnums.住院, true,
				dr["psn_no"].ToStrTrim(), dr["mdtrt_id"].ToStrTrim(), dr["setl_id"].ToStrTrim(), dr["insuplc_admdvs"].ToStrTrim(), dr["ipt_otp_no"].ToStrTrim(),
					out var dt_sql, out _);
		}

		/// <summary>
		/// Releases designer-created components before the base DockContent cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Builds the designer layout: a top panel with the toolbar, the search box and the audit
		/// control, above a grid that fills the rest. Every menu Click handler is wired here, so a
		/// renamed handler must be renamed here too.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm国家医保住院结算管理));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.BT1刷新数据 = new System.Windows.Forms.ToolStripButton();
			this.BT2入院办理 = new System.Windows.Forms.ToolStripDropDownButton();
			this.BT21入院登记 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT22入院办理线 = new System.Windows.Forms.ToolStripSeparator();
			this.BT23入院登记修改 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT24入院办理线 = new System.Windows.Forms.ToolStripSeparator();
			this.BT25取消入院登记 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT3费用上传 = new System.Windows.Forms.ToolStripDropDownButton();
			this.BT31费用上传 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT32费用上传线 = new System.Windows.Forms.ToolStripSeparator();
			this.BT33取消上传费用 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT4出院办理 = new System.Windows.Forms.ToolStripDropDownButton();
			this.BT41出院办理 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT42出院办理线 = new System.Windows.Forms.ToolStripSeparator();
			this.BT43取消出院办理 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT5补偿结算 = new System.Windows.Forms.ToolStripDropDownButton();
			this.BT51补偿结算 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT52补偿结算线 = new System.Windows.Forms.ToolStripSeparator();
			this.BT53打印结算单 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.B补打结算单 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.B结算信息查询 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT54补偿结算线 = new System.Windows.Forms.ToolStripSeparator();
			this.BT55取消补偿结算 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT6辅助功能 = new System.Windows.Forms.ToolStripDropDownButton();
			this.BT61修改就诊编号 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT63修改结算编号 = new System.Windows.Forms.ToolStripMenuItem();
			this.B查询就诊ID和结算ID = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.B修改参保地 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT64辅助功能线 = new System.Windows.Forms.ToolStripSeparator();
			this.B入出院诊断编辑 = new System.Windows.Forms.ToolStripMenuItem();
			this.B修改病案首页 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.B转院备案 = new System.Windows.Forms.ToolStripMenuItem();
			this.B转院备案取消 = new System.Windows.Forms.ToolStripMenuItem();
			this.BT7返回 = new System.Windows.Forms.ToolStripButton();
			this.label1 = new System.Windows.Forms.Label();
			this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
			this.Tquery = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
			this.myGjybMxshfxfw1 = new ZnHisInterface.My事前事中审核.MyGjybMxshfxfw();
			this.panel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.myGjybMxshfxfw1);
			this.panel1.Controls.Add(this.Tquery);
			this.panel1.Controls.Add(this.toolStrip1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(966, 65);
			this.panel1.TabIndex = 3;
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BT1刷新数据,
			this.BT2入院办理,
			this.BT3费用上传,
			this.BT4出院办理,
			this.BT5补偿结算,
			this.BT6辅助功能,
			this.BT7返回});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(966, 31);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// BT1刷新数据
			// 
			this.BT1刷新数据.AutoToolTip = false;
			this.BT1刷新数据.Image = ((System.Drawing.Image)(resources.GetObject("BT1刷新数据.Image")));
			this.BT1刷新数据.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT1刷新数据.Margin = new System.Windows.Forms.Padding(5);
			this.BT1刷新数据.MergeIndex = 1;
			this.BT1刷新数据.Name = "BT1刷新数据";
			this.BT1刷新数据.Size = new System.Drawing.Size(76, 21);
			this.BT1刷新数据.Text = "刷新数据";
			this.BT1刷新数据.Click += new System.EventHandler(this.B刷新_Click);
			// 
			// BT2入院办理
			// 
			this.BT2入院办理.AutoToolTip = false;
			this.BT2入院办理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BT21入院登记,
			this.BT22入院办理线,
			this.BT23入院登记修改,
			this.BT24入院办理线,
			this.BT25取消入院登记});
			this.BT2入院办理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT2入院办理.Margin = new System.Windows.Forms.Padding(5);
			this.BT2入院办理.MergeIndex = 1;
			this.BT2入院办理.Name = "BT2入院办理";
			this.BT2入院办理.Size = new System.Drawing.Size(69, 21);
			this.BT2入院办理.Text = "入院办理";
			// 
			// BT21入院登记
			// 
			this.BT21入院登记.Name = "BT21入院登记";
			this.BT21入院登记.Size = new System.Drawing.Size(148, 22);
			this.BT21入院登记.Text = "入院登记";
			this.BT21入院登记.Click += new System.EventHandler(this.B入院办理_Click);
			// 
			// BT22入院办理线
			// 
			this.BT22入院办理线.Name = "BT22入院办理线";
			this.BT22入院办理线.Size = new System.Drawing.Size(145, 6);
			// 
			// BT23入院登记修改
			// 
			this.BT23入院登记修改.Name = "BT23入院登记修改";
			this.BT23入院登记修改.Size = new System.Drawing.Size(148, 22);
			this.BT23入院登记修改.Text = "入院登记修改";
			this.BT23入院登记修改.Click += new System.EventHandler(this.B入院办理修改_Click);
			// 
			// BT24入院办理线
			// 
			this.BT24入院办理线.Name = "BT24入院办理线";
			this.BT24入院办理线.Size = new System.Drawing.Size(145, 6);
			// 
			// BT25取消入院登记
			// 
			this.BT25取消入院登记.Name = "BT25取消入院登记";
			this.BT25取消入院登记.Size = new System.Drawing.Size(148, 22);
			this.BT25取消入院登记.Text = "取消入院登记";
			this.BT25取消入院登记.Click += new System.EventHandler(this.B取消入院办理_Click);
			// 
			// BT3费用上传
			// 
			this.BT3费用上传.AutoToolTip = false;
			this.BT3费用上传.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BT31费用上传,
			this.BT32费用上传线,
			this.BT33取消上传费用});
			this.BT3费用上传.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT3费用上传.Margin = new System.Windows.Forms.Padding(5);
			this.BT3费用上传.MergeIndex = 1;
			this.BT3费用上传.Name = "BT3费用上传";
			this.BT3费用上传.Size = new System.Drawing.Size(69, 21);
			this.BT3费用上传.Text = "费用上传";
			// 
			// BT31费用上传
			// 
			this.BT31费用上传.Name = "BT31费用上传";
			this.BT31费用上传.Size = new System.Drawing.Size(148, 22);
			this.BT31费用上传.Text = "费用上传";
			this.BT31费用上传.Click += new System.EventHandler(this.B费用上传_Click);
			// 
			// BT32费用上传线
			// 
			this.BT32费用上传线.Name = "BT32费用上传线";
			this.BT32费用上传线.Size = new System.Drawing.Size(145, 6);
			// 
			// BT33取消上传费用
			// 
			this.BT33取消上传费用.Name = "BT33取消上传费用";
			this.BT33取消上传费用.Size = new System.Drawing.Size(148, 22);
			this.BT33取消上传费用.Text = "取消上传费用";
			this.BT33取消上传费用.Click += new System.EventHandler(this.B取消上传费用_Click);
			// 
			// BT4出院办理
			// 
			this.BT4出院办理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BT41出院办理,
			this.BT42出院办理线,
			this.BT43取消出院办理});
			this.BT4出院办理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT4出院办理.Margin = new System.Windows.Forms.Padding(5);
			this.BT4出院办理.Name = "BT4出院办理";
			this.BT4出院办理.Size = new System.Drawing.Size(69, 21);
			this.BT4出院办理.Text = "出院办理";
			// 
			// BT41出院办理
			// 
			this.BT41出院办理.Name = "BT41出院办理";
			this.BT41出院办理.Size = new System.Drawing.Size(148, 22);
			this.BT41出院办理.Text = "出院办理";
			this.BT41出院办理.Click += new System.EventHandler(this.B出院办理_Click);
			// 
			// BT42出院办理线
			// 
			this.BT42出院办理线.Name = "BT42出院办理线";
			this.BT42出院办理线.Size = new System.Drawing.Size(145, 6);
			// 
			// BT43取消出院办理
			// 
			this.BT43取消出院办理.Name = "BT43取消出院办理";
			this.BT43取消出院办理.Size = new System.Drawing.Size(148, 22);
			this.BT43取消出院办理.Text = "取消出院办理";
			this.BT43取消出院办理.Click += new System.EventHandler(this.B取消出院办理_Click);
			// 
			// BT5补偿结算
			// 
			this.BT5补偿结算.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BT51补偿结算,
			this.BT52补偿结算线,
			this.BT53打印结算单,
			this.toolStripSeparator2,
			this.B补打结算单,
			this.toolStripSeparator3,
			this.B结算信息查询,
			this.BT54补偿结算线,
			this.BT55取消补偿结算});
			this.BT5补偿结算.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT5补偿结算.Margin = new System.Windows.Forms.Padding(5);
			this.BT5补偿结算.Name = "BT5补偿结算";
			this.BT5补偿结算.Size = new System.Drawing.Size(69, 21);
			this.BT5补偿结算.Text = "补偿结算";
			// 
			// BT51补偿结算
			// 
			this.BT51补偿结算.Name = "BT51补偿结算";
			this.BT51补偿结算.Size = new System.Drawing.Size(148, 22);
			this.BT51补偿结算.Text = "补偿结算";
			this.BT51补偿结算.Click += new System.EventHandler(this.B补偿结算_Click);
			// 
			// BT52补偿结算线
			// 
			this.BT52补偿结算线.Name = "BT52补偿结算线";
			this.BT52补偿结算线.Size = new System.Drawing.Size(145, 6);
			// 
			// BT53打印结算单
			// 
			this.BT53打印结算单.Name = "BT53打印结算单";
			this.BT53打印结算单.Size = new System.Drawing.Size(148, 22);
			this.BT53打印结算单.Text = "打印结算单";
			this.BT53打印结算单.Click += new System.EventHandler(this.B打印结算单_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
			// 
			// B补打结算单
			// 
			this.B补打结算单.Name = "B补打结算单";
			this.B补打结算单.Size = new System.Drawing.Size(148, 22);
			this.B补打结算单.Text = "补打结算单";
			this.B补打结算单.Click += new System.EventHandler(this.B补打结算单_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
			// 
			// B结算信息查询
			// 
			this.B结算信息查询.Name = "B结算信息查询";
			this.B结算信息查询.Size = new System.Drawing.Size(148, 22);
			this.B结算信息查询.Text = "结算信息查询";
			this.B结算信息查询.Click += new System.EventHandler(this.B结算信息查询_Click);
			// 
			// BT54补偿结算线
			// 
			this.BT54补偿结算线.Name = "BT54补偿结算线";
			this.BT54补偿结算线.Size = new System.Drawing.Size(145, 6);
			// 
			// BT55取消补偿结算
			// 
			this.BT55取消补偿结算.Name = "BT55取消补偿结算";
			this.BT55取消补偿结算.Size = new System.Drawing.Size(148, 22);
			this.BT55取消补偿结算.Text = "取消补偿结算";
			this.BT55取消补偿结算.Click += new System.EventHandler(this.B取消补偿结算_Click);
			// 
			// BT6辅助功能
			// 
			this.BT6辅助功能.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BT61修改就诊编号,
			this.BT63修改结算编号,
			this.B查询就诊ID和结算ID,
			this.toolStripSeparator1,
			this.B修改参保地,
			this.BT64辅助功能线,
			this.B入出院诊断编辑,
			this.B修改病案首页,
			this.toolStripMenuItem1,
			this.B转院备案,
			this.B转院备案取消});
			this.BT6辅助功能.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT6辅助功能.Margin = new System.Windows.Forms.Padding(5);
			this.BT6辅助功能.Name = "BT6辅助功能";
			this.BT6辅助功能.Size = new System.Drawing.Size(69, 21);
			this.BT6辅助功能.Text = "辅助功能";
			// 
			// BT61修改就诊编号
			// 
			this.BT61修改就诊编号.Name = "BT61修改就诊编号";
			this.BT61修改就诊编号.Size = new System.Drawing.Size(186, 22);
			this.BT61修改就诊编号.Text = "修改就诊ID";
			this.BT61修改就诊编号.Click += new System.EventHandler(this.B修改就诊编号_Click);
			// 
			// BT63修改结算编号
			// 
			this.BT63修改结算编号.Name = "BT63修改结算编号";
			this.BT63修改结算编号.RightToLeftAutoMirrorImage = true;
			this.BT63修改结算编号.Size = new System.Drawing.Size(186, 22);
			this.BT63修改结算编号.Text = "修改结算ID";
			this.BT63修改结算编号.Click += new System.EventHandler(this.B修改结算编号_Click);
			// 
			// B查询就诊ID和结算ID
			// 
			this.B查询就诊ID和结算ID.Name = "B查询就诊ID和结算ID";
			this.B查询就诊ID和结算ID.Size = new System.Drawing.Size(186, 22);
			this.B查询就诊ID和结算ID.Text = "查询就诊ID和结算ID";
			this.B查询就诊ID和结算ID.Click += new System.EventHandler(this.B查询就诊ID和结算ID_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
			// 
			// B修改参保地
			// 
			this.B修改参保地.Name = "B修改参保地";
			this.B修改参保地.RightToLeftAutoMirrorImage = true;
			this.B修改参保地.Size = new System.Drawing.Size(186, 22);
			this.B修改参保地.Text = "修改参保地区划";
			this.B修改参保地.Click += new System.EventHandler(this.B修改参保地_Click);
			// 
			// BT64辅助功能线
			// 
			this.BT64辅助功能线.Name = "BT64辅助功能线";
			this.BT64辅助功能线.Size = new System.Drawing.Size(183, 6);
			// 
			// B入出院诊断编辑
			// 
			this.B入出院诊断编辑.Name = "B入出院诊断编辑";
			this.B入出院诊断编辑.Size = new System.Drawing.Size(186, 22);
			this.B入出院诊断编辑.Text = "入出院诊断编辑";
			this.B入出院诊断编辑.Click += new System.EventHandler(this.B入出院诊断编辑_Click);
			// 
			// B修改病案首页
			// 
			this.B修改病案首页.Name = "B修改病案首页";
			this.B修改病案首页.Size = new System.Drawing.Size(186, 22);
			this.B修改病案首页.Text = "修改出院诊断";
			this.B修改病案首页.Click += new System.EventHandler(this.B出院诊断编辑_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(183, 6);
			// 
			// B转院备案
			// 
			this.B转院备案.Name = "B转院备案";
			this.B转院备案.Size = new System.Drawing.Size(186, 22);
			this.B转院备案.Text = "转院备案";
			this.B转院备案.Click += new System.EventHandler(this.B转院备案_Click);
			// 
			// B转院备案取消
			// 
			this.B转院备案取消.Name = "B转院备案取消";
			this.B转院备案取消.Size = new System.Drawing.Size(186, 22);
			this.B转院备案取消.Text = "转院备案取消";
			this.B转院备案取消.Click += new System.EventHandler(this.B转院备案取消_Click);
			// 
			// BT7返回
			// 
			this.BT7返回.AutoToolTip = false;
			this.BT7返回.Image = ((System.Drawing.Image)(resources.GetObject("BT7返回.Image")));
			this.BT7返回.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BT7返回.Margin = new System.Windows.Forms.Padding(5);
			this.BT7返回.MergeIndex = 1;
			this.BT7返回.Name = "BT7返回";
			this.BT7返回.Size = new System.Drawing.Size(68, 21);
			this.BT7返回.Text = "返回[&X]";
			this.BT7返回.Click += new System.EventHandler(this.ButExit_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(18, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 17);
			this.label1.TabIndex = 2;
			this.label1.Text = "智能检索";
			// 
			// myC1FlexGrid1
			// 
			this.myC1FlexGrid1._dictSubTotal = null;
			this.myC1FlexGrid1.AutoClipboard = true;
			this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
			this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
			this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
			this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
			this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
			this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
			this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
			this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 65);
			this.myC1FlexGrid1.Name = "myC1FlexGrid1";
			this.myC1FlexGrid1.Rows.Count = 3;
			this.myC1FlexGrid1.Rows.DefaultSize = 20;
			this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.myC1FlexGrid1.Size = new System.Drawing.Size(966, 554);
			this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
			this.myC1FlexGrid1.TabIndex = 2;
			this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
			// 
			// Tquery
			// 
			this.Tquery._bs = null;
			this.Tquery._c1grid = null;
			this.Tquery._fiels = null;
			this.Tquery._where = null;
			this.Tquery.BackColor = System.Drawing.Color.Transparent;
			this.Tquery.ButtonText = "";
			this.Tquery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tquery.Location = new System.Drawing.Point(81, 36);
			this.Tquery.Name = "Tquery";
			this.Tquery.Size = new System.Drawing.Size(231, 23);
			this.Tquery.TabIndex = 5;
			this.Tquery.TextBoxBackColor = System.Drawing.Color.White;
			this.Tquery.TextBoxReadOnly = false;
			this.Tquery.TextBoxText = "";
			this.Tquery.TextBoxToolTipText = "";
			// 
			// myGjybMxshfxfw1
			// 
			this.myGjybMxshfxfw1._dispText = null;
			this.myGjybMxshfxfw1._gjybmxshMethod = null;
			this.myGjybMxshfxfw1._lx = ZnCommon.enums.DwlxEnum.个地;
			this.myGjybMxshfxfw1.BackColor = System.Drawing.Color.Transparent;
			this.myGjybMxshfxfw1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myGjybMxshfxfw1.Location = new System.Drawing.Point(465, 32);
			this.myGjybMxshfxfw1.Name = "myGjybMxshfxfw1";
			this.myGjybMxshfxfw1.Size = new System.Drawing.Size(316, 29);
			this.myGjybMxshfxfw1.TabIndex = 4;
			// 
			// Frm国家医保住院结算管理
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(966, 619);
			this.Controls.Add(this.myC1FlexGrid1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Frm国家医保住院结算管理";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "国家医保住院结算管理";
			this.Load += new System.EventHandler(this.FrmZydj_Load);
			this.Shown += new System.EventHandler(this.FrmZydj_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
