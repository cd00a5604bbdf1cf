/*
 * A small utility form that edits the dispensing detail rows passed in as _dtMx. Each button walks
 * those rows, changes one column on the in-memory row and writes the same value to yp_yffymxjl by
 * row id. The columns involved are the upload flag, the sales serial number feedetl_sn and the
 * trace code ypzsm. Four of the five handlers then call _form.DataRef(true); the second
 * serial-number button does not.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace Almenix
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The caller's table, kept by reference, so every handler edits the caller's rows in
		/// place.
		/// </summary>
		private DataTable _dtMx = null;
		#region 创建对象
		ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();
		#endregion
		#region 创建Form对象
		UpLoad进销存上传.FrmJxc商品销售及退货 _form = new UpLoad进销存上传.FrmJxc商品销售及退货(true);
		#endregion
		public Form1(DataTable dtMx)
		{
			_dtMx = dtMx;
			InitializeComponent();
		}
		#region Form
		private void Form1_Load(object sender, EventArgs e)
		{
			
		}
		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{

		} 
		#endregion
		#region 函数定义
		private void UpFeedetlSn(DataRow drMx, string feedetlSnBak)
		{
			// The row is changed in memory before the database update, so the two stay aligned
			// unless the update throws.
			drMx["feedetl_sn"] = feedetlSnBak;
			_runSql._iFreeSql.Ado.ExecuteNonQuery("update yp_yffymxjl set feedetl_sn=@feedetl_sn where id=@id", new Dictionary<string, object>{
					{"feedetl_sn",feedetlSnBak},
					{"id", drMx["id"].ToInt() },
				});
		} 
		#endregion


		private void B撤销全部上传_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < _dtMx.Rows.Count; i++)
			{
				DataRow drMx = _dtMx.Rows[i];
				// Only rows whose flag reads true are reset and written back; the others cause no
				// database call.
				if (!drMx["yp_upload1"].ToBool())
				{
					continue;
				}
				drMx["yp_upload1"] = 0;

				_runSql._iFreeSql.Ado.ExecuteNonQuery($"update yp_yffymxjl set yp_upload1=0 where id={drMx["ID"].ToInt()}");
			}
			_form.DataRef(true);
		}

		private void B清空所有销售流水号_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < _dtMx.Rows.Count; i++)
			{
				DataRow drMx = _dtMx.Rows[i];
				// An empty string overwrites every row's serial number, whatever it held before.
				UpFeedetlSn(drMx, "");
			}
			_form.DataRef(true);
		}

		private void B获取所有销售流水号_Click(object sender, EventArgs e)
		{
			// Settlements in a fixed time window with refd_setl_flag '0' are read, and each is
			// queried through I5204 below.
			DataTable tmpJs = _runSql._iFreeSql.Ado.ExecuteDataTable("select * from gj_js where setl_time>='2025-07-01 00:00:00' and setl_time<='2025-07-31 23:59:59' and refd_setl_flag='0'");
			foreach (DataRow drTmpJs in tmpJs.Rows)
			{
				List<Model.I5204Model> list销退;
				if (MyClass.InterfaceMethod.I5204(drTmpJs["psn_no"].ToStrTrim(),
					drTmpJs["mdtrt_id"].ToStrTrim(), drTmpJs["setl_id"].ToStrTrim(),
					drTmpJs["insuplc_admdvs"].ToStrTrim(),
					out list销退))
				{
					// Results are used only when I5204 returns true and yields a non-empty list.
					if (list销退 != null && list销退.Count > 0)
					{
						// Shared across the details of one settlement, so two details with the
						// same code and count land on different rows rather than both on the
						// first.
						HashSet<DataRow> assigned = new HashSet<DataRow>();
						foreach (Model.I5204Model i5204Model in list销退)
						{
							// Candidates are rows whose djh equals the settlement's ipt_otp_no;
							// single quotes are doubled for the filter expression.
							DataRow[] drsMx = _dtMx.Select($"djh='{Convert.ToString(drTmpJs["ipt_otp_no"]).Replace("'", "''")}'");
							foreach (DataRow drMx in drsMx)
							{
								// A row matches when the item code agrees and its quantity equals
								// cnt either directly or through ADD换算系数; for example, cnt 2 with
								// factor 10 matches fysl 20. Rows already taken by another detail
								// of this settlement are passed over.
								if (!assigned.Contains(drMx) &&
									i5204Model.medins_list_codg == drMx["YP_XMBM"].ToStrTrim() &&
									(i5204Model.cnt == drMx["fysl"].ToDecimal() || i5204Model.cnt * drMx["ADD换算系数"].ToDecimal() == drMx["fysl"].ToDecimal()))
								{
									// The database is written only when the serial number actually
									// differs.
									if (i5204Model.feedetl_sn != drMx["feedetl_sn"].ToStrTrim())
									{
										UpFeedetlSn(drMx, i5204Model.feedetl_sn);
									}
									assigned.Add(drMx);
									break;
								}
							}
						}
					}
				}
			}
			_form.DataRef(true);
		}

		private void B获取销售流水号2_Click(object sender, EventArgs e)
		{
			znproc.ClassCf.Cfgl cfgl = new znproc.ClassCf.Cfgl();
			foreach (DataRow drMx in _dtMx.Rows)
			{
				// Rows that already have a serial number are left untouched.
				if (!string.IsNullOrWhiteSpace(drMx["feedetl_sn"].ToStrTrim()))
				{
					continue;
				}
				DataTable dtCf = _runSql.GetDataTableSql("select top 1 * from  cf_cfmxbx where cf_cfh=@cf_cfh", "cf_cfmxbx", new Dictionary<string, object>
				{
					{"cf_cfh", drMx["djh"].ToStrTrim() }
				});
				if (dtCf.Rows.Count == 0)
				{
					continue;
				}
				DataTable dtCfq = cfgl.GetCfqNew();
				ZnGeneral.StringToDataTable(dtCf.Rows[0]["cf_cfqx"], ref dtCfq, true);
				for (int i = 0; i < dtCfq.Rows.Count; i++)
				{
					// Each prescription item is numbered from 1 by its position, and that number
					// becomes the serial; for example, the third parsed item yields "3".
					dtCfq.Rows[i]["id"] = i + 1;
				}
				var rs = dtCfq.Select("xmbm='" + drMx["YP_XMBM"].ToStrTrim().Replace("'", "''") + "'");
				// A single code match is taken directly. With several matches, the first whose
				// xy_se agrees is used; with none, the row is unchanged.
				if (rs.Length == 1)
				{
					UpFeedetlSn(drMx, rs[0]["id"].ToStrTrim());
				}
				else if (rs.Length > 1)
				{
					foreach (var r in rs)
					{
						if (r["xy_se"].ToDecimal2() == drMx["xy_se"].ToDecimal2())
						{
							UpFeedetlSn(drMx, r["id"].ToStrTrim());
							break;
						}
					}
				}
			}
		}

		private void B更新追溯码_Click(object sender, EventArgs e)
		{
			foreach (DataRow drMx in _dtMx.Rows)
			{
				string ypzsm = drMx["ypzsm"].ToStrTrim();
				// Values already containing "*" are skipped, so repeated clicks do not append the
				// quantity twice.
				if (ypzsm.Contains("*"))
				{
					continue;
				}
				if (string.IsNullOrWhiteSpace(ypzsm))
				{
					continue;
				}
				string feedetl_sn = drMx["feedetl_sn"].ToStrTrim();
				DataTable dtZsmSy = null;
				string ypzsm新 = ypzsm;
				if (!string.IsNullOrEmpty(feedetl_sn))
				{
					dtZsmSy = _runSql.GetDataTableSql("select * from yp_ypzsmsymx where feedetl_sn=@feedetl_sn order by id", "yp_ypzsmsymx", new Dictionary<string, object>
					{
						{"feedetl_sn", feedetl_sn }
					});
				}
				// Usage records found by serial number rebuild the code through GetYpzsm.
				// Otherwise a single code without commas gets the quantity appended, so "ABC" with
				// fysl 3 becomes "ABC*3". Comma lists are written back unchanged.
				if (dtZsmSy != null && dtZsmSy.Rows.Count > 0)
				{
					ypzsm新 = znproc.ClassYf.YkQueryClass.GetYpzsm(dtZsmSy);
				}
				else
				{
					if (!ypzsm.Contains(","))
					{
						int fysl = drMx["fysl"].ToInt();
						ypzsm新 = string.Format("{0}*{1}", ypzsm, fysl);
					}
				}

				drMx["ypzsm"] = ypzsm新;
				_runSql._iFreeSql.Ado.ExecuteNonQuery("update yp_yffymxjl set ypzsm=@ypzsm where id=@id", new Dictionary<string, object>
				{
					{"ypzsm", ypzsm新 },
					{"id", drMx["id"].ToInt() },
				});
			}
			_form.DataRef(true);
		}
	}
}
