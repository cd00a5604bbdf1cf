/*
 * Adds a drop-down menu whose items each rebuild one target table from local data. Each handler
 * first deletes the target's existing rows through the shared static RunSqlCommon instance and
 * reads a zero-row copy of the target to get its columns. It then maps every source row into a new
 * row and bulk-inserts the table before showing a success message. The drug and treatment-item
 * entries share UpSfxm, which picks the target and source filter from a category string. InZy
 * separately opens the settlement form as a docked window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInhShanXiSheng.MyFrm;
using ZnybInterface;
using znproc.ClassYf;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SkqExtensions;

namespace ZnybInhShanXiSheng.MyClass
{
    public class MenuClass
    {
        #region HIS和医保两边的菜单添加

        #region 自定义菜单
        public static void InZy()
        {
            // A new form instance is created on every call and handed to the docking loader with
            // the "InYb" key.
            ZnybInterface.MainClass.LoadMenu.LoadDockForm(new ZnybInhShanXiSheng.MyFrm.Frm5_1住院医保结算管理(), "InYb");
        }

        /// <summary>
        /// 自定义菜单
        /// </summary>
        /// <param name="tsddb"></param>
        /// <param name="mdiChildren"></param>
        /// <param name="dockPanel"></param>
        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            ToolStripMenuItem tsm = new ToolStripMenuItem();
            tsm.Text = "更新发票信息";
            tsm.Click += new EventHandler(B更新发票信息_Click);
            tsddb.DropDownItems.Add(tsm);

            tsm = new ToolStripMenuItem();
            tsm.Text = "更新科室信息";
            tsm.Click += new EventHandler(B更新科室信息_Click);
            tsddb.DropDownItems.Add(tsm);

            tsm = new ToolStripMenuItem();
            tsm.Text = "更新医生信息";
            tsm.Click += new EventHandler(B更新医生信息_Click);
            tsddb.DropDownItems.Add(tsm);

            ToolStripSeparator ts = new ToolStripSeparator();
            tsddb.DropDownItems.Add(ts);

            tsm = new ToolStripMenuItem();
            tsm.Text = "更新药品项目信息";
            tsm.Click += new EventHandler(B更新药品项目信息_Click);
            tsddb.DropDownItems.Add(tsm);

            tsm = new ToolStripMenuItem();
            tsm.Text = "更新诊疗项目信息";
            tsm.Click += new EventHandler(B更新诊疗项目信息_Click);
            tsddb.DropDownItems.Add(tsm);
        }

        /// <summary>
        /// Shared by every handler, so all deletes and bulk inserts go through this single static
        /// instance.
        /// </summary>
        static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        static void B更新发票信息_Click(object sender, EventArgs e)
        {
            string tablename = "VW_FPFL_TABLE";
            // Deleting before the insert makes each click replace the table's contents instead of
            // appending duplicates of earlier runs.
            _runsqlcommon.RunDataDel(tablename, null);//先删除
            // The always-false condition "1=2" returns no rows but keeps the target's column
            // schema, so NewRow produces rows that fit the target table.
            DataTable dt = ZnCommon.ZnClass.MySql.GetDataTable("*", tablename, "1=2");
            DataTable dt1 = ZnCommon.ZnClass.MySql.GetDataTable("CF_DICTFYM");
            foreach (DataRow drTemp in dt1.Rows)
            {
                DataRow dr = dt.NewRow();
                // The same trimmed FYM value fills both the ID and the name column.
                dr["FPFL_ID"] = drTemp["FYM"].ToStrTrim();
                dr["FPFL_MC"] = drTemp["FYM"].ToStrTrim();
                dr["FPFL_BZ"] = "";
                // The timestamp is taken per row, so rows in one run can carry slightly different
                // CREATETIME values.
                dr["CREATETIME"] = SkqConvert.ToDateTimeString(DateTime.Now);
                dt.Rows.Add(dr);
            }
            // The target name is set on the table before it is passed to RunDataAddAll.
            dt.TableName = tablename;
            _runsqlcommon.RunDataAddAll(dt);
            SkqMess.Message("更新成功!");
        }
        static void B更新科室信息_Click(object sender, EventArgs e)
        {
            string tablename = "VW_KS_TABLE";
            _runsqlcommon.RunDataDel(tablename, null);//先删除
            DataTable dt = ZnCommon.ZnClass.MySql.GetDataTable("*", tablename, "1=2");
            // Department rows come from the dictionary lookup with code 152, and each DICTREAD
            // value becomes both KS_ID and KS_MC.
            DataTable dt1 = ZnCommon.ZnClass.ZnGeneralSql.GetDictDt(152);
            foreach (DataRow drTemp in dt1.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["KS_ID"] = drTemp["DICTREAD"].ToStrTrim();
                dr["KS_MC"] = drTemp["DICTREAD"].ToStrTrim();
                dr["KS_LXR"] = "";
                dr["KS_LXDH"] = "";
                dr["KS_BZ"] = "";
                dr["CREATETIME"] = SkqConvert.ToDateTimeString(DateTime.Now);
                dt.Rows.Add(dr);
            }
            _runsqlcommon.RunDataAddAll(dt);
            SkqMess.Message("更新成功!");
        }
        static void B更新医生信息_Click(object sender, EventArgs e)
        {
            string tablename = "VW_YS_TABLE";
            _runsqlcommon.RunDataDel(tablename, null);//先删除
            DataTable dt = ZnCommon.ZnClass.MySql.GetDataTable("*", tablename, "1=2");
            DataTable dt1 = znproc.ClassYf.NyfClass.GetYy_dwryb("");
            foreach (DataRow drTemp in dt1.Rows)
            {
                DataRow dr = dt.NewRow();
                // The doctor's name is used as YS_ID as well as YS_XM. KS_ID takes the YY_KS value
                // as read.
                dr["YS_ID"] = drTemp["YY_XM"].ToStrTrim();
                dr["KS_ID"] = drTemp["YY_KS"].ToStrTrim();
                dr["YS_XM"] = drTemp["YY_XM"].ToStrTrim();
                dr["YS_ZW"] = drTemp["YY_ZW"].ToStrTrim();
                dr["YS_XB"] = drTemp["YY_XB"].ToStrTrim();
                dr["YS_LXDH"] = drTemp["YY_DH"].ToStrTrim();
                dr["YS_BZ"] = "";
                dr["CREATETIME"] = SkqConvert.ToDateTimeString(DateTime.Now);
                dt.Rows.Add(dr);
            }
            _runsqlcommon.RunDataAddAll(dt);
            SkqMess.Message("更新成功!");
        }
        static void B更新药品项目信息_Click(object sender, EventArgs e)
        {
            UpSfxm("药品");
        }
        static void B更新诊疗项目信息_Click(object sender, EventArgs e)
        {
            UpSfxm("诊疗");
        }

        /// <summary>
        /// The caller passes "药品" to target the drug table. Any other value, such as "诊疗", targets
        /// the treatment-item table.
        /// </summary>
        static void UpSfxm(string lb)
        {
            string tablename = lb == "药品" ? "VW_YP_TABLE" : "VW_ZLXM_TABLE";
            _runsqlcommon.RunDataDel(tablename, null);//先删除
            DataTable dt = ZnCommon.ZnClass.MySql.GetDataTable("*", tablename, "1=2");
            // Source rows must match the category in dirtype and have YP_SY true, written in the
            // database's bit form by SqlBit. lb is placed directly into the filter text, and only
            // the two fixed category literals reach it here.
            DataTable dt1 = ZnCommon.ZnClass.MySql.GetDataTable("*", "YP_YPXXB", string.Format("dirtype='{0}' AND YP_SY={1}", lb, ZnCommon.ZnClass.MySql.SqlBit(true)));
            foreach (DataRow drTemp in dt1.Rows)
            {
                DataRow dr = dt.NewRow();
                // Both targets read from the same YP_YPXXB columns but fill differently named
                // columns. Drug rows get form, specification, manufacturer and approval fields
                // that treatment rows lack.
                if (lb == "药品")
                {
                    dr["YP_ID"] = drTemp["YP_XMBM"].ToStrTrim();
                    dr["YP_GJBM"] = drTemp["YP_XMBM"].ToStrTrim();
                    dr["FPFL_ID"] = drTemp["YP_FYM"].ToStrTrim();
                    dr["YP_MC"] = drTemp["YP_MC"].ToStrTrim();
                    dr["YP_JX"] = drTemp["YP_JX"].ToStrTrim();
                    dr["YP_GG"] = drTemp["YP_GG"].ToStrTrim();
                    dr["YP_SCCJ"] = drTemp["YP_SCDW"].ToStrTrim();
                    dr["YP_WYZZ"] = drTemp["YP_PZWH"].ToStrTrim();
                    dr["YP_BZDW"] = drTemp["YP_DWZ"].ToStrTrim();
                    dr["YP_XSDW"] = drTemp["YP_DWX"].ToStrTrim();
                    // Both the YP_XSDW and YP_KYDW unit columns are filled from the same YP_DWX
                    // source column.
                    dr["YP_KYDW"] = drTemp["YP_DWX"].ToStrTrim();
                    // The YP_SJX value is copied as trimmed text, not converted to a number.
                    dr["YP_DJ"] = drTemp["YP_SJX"].ToStrTrim();
                    dr["YP_SFGC"] = "1";
                    dr["YP_BZ"] = "";
                    dr["CREATETIME"] = SkqConvert.ToDateTimeString(DateTime.Now);
                }
                else
                {
                    dr["ZLXM_ID"] = drTemp["YP_XMBM"].ToStrTrim();
                    dr["ZLXM_GJBM"] = drTemp["YP_XMBM"].ToStrTrim();
                    dr["FPFL_ID"] = drTemp["YP_FYM"].ToStrTrim();
                    dr["ZLXM_MC"] = drTemp["YP_MC"].ToStrTrim();
                    dr["ZLXM_XSDW"] = drTemp["YP_DWX"].ToStrTrim();
                    dr["ZLXM_DJ"] = drTemp["YP_SJX"].ToStrTrim();
                    dr["ZLXM_SFGC"] = "1";
                    dr["ZLXM_BZ"] = "";
                    dr["CREATETIME"] = SkqConvert.ToDateTimeString(DateTime.Now);
                }
                dt.Rows.Add(dr);
            }
            _runsqlcommon.RunDataAddAll(dt);
            SkqMess.Message("更新成功!");
        }
        #endregion

        #endregion
    }
}
