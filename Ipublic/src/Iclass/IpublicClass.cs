/*
 * Static helpers for the insurance screens. They show modal message and grid dialogs, compare
 * uploaded detail totals with a patient row's recorded amounts, and count traceability codes for a
 * status label. They also fill and match combo boxes from the GZ_YBDMB code table, and convert
 * between pipe-delimited strings, dictionaries and DataTables. The code table is read in two ways:
 * through ZnCommon.ZnClass.MySql for combo lists, and through the shared _runSql instance for
 * single code/name lookups. SumMzhj must run before GetZhuiSuMaSl on a table, because it adds and
 * fills the ZSMSL column that GetZhuiSuMaSl sums.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Dynamic;
using System.Text;
using C1.Win.C1FlexGrid;
using ZnCommon.ClassSySet;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using SkqExtensions;

namespace Ipublic.Iclass
{
    public class IpublicClass
    {
        /// <summary>
        /// Shared by every caller of this class; GetGzYbdmbMc and GetGzYbdmbDm run their lookup
        /// queries through it.
        /// </summary>
        static readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// 显示「True：提示成功」的字符串
        /// </summary>
        /// <param name="mess"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void ShowTsMess(string mess, string caption = "", int width = 350, int height = 500)
        {
            RunForm(new Ifrm.FrmShowTsMess(mess, caption, width, height));
        }
        /// <summary>
        /// 显示「第一个字段名称、第二个字段内容」的HASH
        /// </summary>
        /// <param name="hs"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void ShowTsMess(Hashtable hs, string caption = "", int width = 350, int height = 500)
        {
            RunForm(new Ifrm.FrmShowTsMess(hs, caption, width, height));
        }
        /// <summary>
        /// 显示「第一个字段名称、第二个字段内容」的HASH
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void ShowTsMess(Dictionary<string, string> dict, string caption = "", int width = 350, int height = 500)
        {
            RunForm(new Ifrm.FrmShowTsMess(dict, caption, width, height));
        }
        /// <summary>
        /// 显示DataRow
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void ShowTsMess(DataRow dr, string caption = "", int width = 350, int height = 500)
        {
            RunForm(new Ifrm.FrmShowTsMess(dr, caption, width, height));
        }
        /// <summary>
        /// 显示DataTable
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void ShowTsMess(DataTable dt, string caption = "", int width = 350, int height = 500)
        {
            RunForm(new Ifrm.FrmShowTsMess(dt, caption, width, height));
        }

        /// <summary>
        /// Every ShowTsMess overload ends here: the dialog is modal, so Dispose runs only after the
        /// user closes it, and ShowDialog alone would leave the form undisposed.
        /// </summary>
        static void  RunForm(Ifrm.FrmShowTsMess form)
        {
           form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 取得药品明细表有效的where条件
        /// </summary>
        /// <param name="strZy_fzxxbId"></param>
        /// <returns></returns>
        public static string GetScWhere(string strZy_fzxxbId)
        {
            // The id is inserted without quotes, so it must already be valid SQL text. The filter
            // keeps rows whose cke572 is null or blank and whose xy_se is not zero.
            return  string.Format("glid={0} and (cke572='' or cke572 is null) and xy_se<>0 ",strZy_fzxxbId);
        }
        /// <summary>
        /// 检查上传的医保明细费用的费用是否与用药金额费用相符
        /// </summary>
        /// <param name="drGrid">医保患者登记表</param>
        /// <param name="dtZyCfq">患者处方明细表Datatable</param>
        /// <param name="interfaceEnum">医保类别</param>
        /// <param name="isYd">默认不是异地的</param>
        public static void CheckUploadFy(DataRow drGrid, DataTable dtZyCfq, YbTypeEnums interfaceEnum, bool isYd)
        {
            //主嘱费用检查找不到设置后。CheckZzOrMxFy为；CheckYyMxFy
            bool bCheckZzOrMxFy=ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", SkqConvert.ToStrTrim(interfaceEnum) + "_uploadZzfy", "").Trim()=="1";

            // The switch is read from ZnIgdjm.ini under the key "<interfaceEnum>_uploadZzfy". Only
            // the exact value "1" compares against ZZFY; anything else, including a missing key,
            // compares against zy_yyje.
            if (bCheckZzOrMxFy)
            {
                CheckZzOrMxFy(drGrid, dtZyCfq, isYd);
            }
            else
            {
                CheckYyMxFy(drGrid, dtZyCfq, isYd);
            } 
        }
        /// <summary>
        /// 检查主嘱与明细费用是否一致
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="_dtZyCfq"></param>
        /// <param name="isYd"></param>
        private static void CheckZzOrMxFy(DataRow drGrid,DataTable _dtZyCfq, bool isYd)
        {
            // Both checks total xy_se over every row of the detail table, with no filter, and
            // compare it with one amount column of the patient row.
            decimal dMx = SkqConvert.ToDecimal2(_dtZyCfq.Compute("sum(xy_se)", ""));
            decimal dYy = SkqConvert.ToDecimal2(drGrid["ZZFY"]);
            CheckFyMess(dMx, dYy, isYd, "主嘱");
        }
        /// <summary>
        /// 检查用药与明细费用是否一致
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="_dtZyCfq"></param>
        /// <param name="isYd"></param>
        private static void CheckYyMxFy(DataRow drGrid, DataTable _dtZyCfq, bool isYd)
        {
            decimal dMx = SkqConvert.ToDecimal2(_dtZyCfq.Compute("sum(xy_se)", ""));
            decimal dYy = SkqConvert.ToDecimal2(drGrid["zy_yyje"]);
            CheckFyMess(dMx, dYy, isYd,"已用");
        }
        private static void CheckFyMess(decimal dMx,decimal dYy,bool isYd,string lb)
        {
            decimal diff = Math.Abs(dMx - dYy);
            // An exact match returns silently. For example, detail 100.25 against recorded 100.20
            // gives diff 0.05, and a message is shown.
            if (diff == 0) return;
            string str = string.Format(lb+"金额:{0}　明细金额:{1}　相差{2}", dYy, dMx, diff);
            // The note appended depends on isYd: cross-region settlement gets an explanation for
            // small gaps, and local settlement gets a hint about refreshing fees in the nurse
            // station.
            if (isYd)
            {
               str+= "\r\n异地结算差几角属正常现象！\r\n若要相符，将所有项目的单价设置为2位小数！";
            }
            else
            {
                str += "\r\n可在HIS‘护士工作站→医嘱冲减→刷新费用’试试!";
            }
            SkqMess.Message(str);      
        }

        /// <summary>
        /// 得到选择的行
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static bool IsSeleRow(BindingSource bs, ref DataRow dr)
        {
            // Current is not a DataRowView when nothing is selected or the source is not bound to
            // a DataTable; both cases show a prompt and leave dr unchanged.
            DataRowView drCurrent = bs.Current as DataRowView;
            if (drCurrent == null)
            {
                SkqMess.Message("请选择记录后继续！");
                return false;
            }
            dr = drCurrent.Row; 
            return true;
        }
        /// <summary>
        /// 判断是否办理医保登记
        /// </summary>
        /// <param name="bs"></param>
        /// <returns></returns>
        public static bool IsRydj(BindingSource bs, ref DataRow dr)
        {
            if (IsSeleRow(bs, ref dr))
            {
                // The patient counts as registered only when prm_akc190 has non-blank text.
                if (!string.IsNullOrEmpty(SkqConvert.ToStrTrim(dr["prm_akc190"])))
                {
                    return true;
                }
                SkqMess.Message(string.Format("住院号：{0}　姓名：{1}　{2}　{3}\r\n\r\n还没有办理入院!", dr["zy_zyh"], dr["XX_XM"], dr["XX_XB"], dr["XX_NL"]));
            }
            // Reached both when nothing is selected and when the row is not registered, so callers
            // always get dr null together with false.
            dr = null; return false;
        }

        /// <summary>
        /// 得到GZ_YBDMB数据库表(医保微机化公用表)的数据表
        /// </summary>
        /// <param name="bmlx"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DataTable GetGZ_YBDMB(string bmlx, string where="")
        {
            // The where argument is appended verbatim after the AAA100 condition, so a non-empty
            // value must begin with its own connector such as "and". Rows are ordered by AAA102.
            return  ZnCommon.ZnClass.MySql.GetDataTable("*", "GZ_YBDMB",
                string.Format("AAA100='{0}' {1}", SqlText(bmlx), where),
                "AAA102");
        }
        /// <summary>
        /// 染病人的基本信息
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public static string ShowZyjbxx(DataRow drGrid)
        {
            // The placeholders are not in argument order: {5} (XX_CWH, bed) is shown before {4}
            // (XX_CYKB, department).
            return string.Format("姓名：{0}　{1}　{2}　住院号：{3}　床位号：{5}　科室：{4}　{6}", drGrid["XX_XM"], drGrid["XX_XB"], drGrid["XX_NL"], drGrid["XX_ZYH"]
                                                    , drGrid["XX_CYKB"], drGrid["XX_CWH"], drGrid["ZZYS"]);
        }

        /// <summary>
        /// 合计(药品：西药中成药、耗材：医用耗材)追溯码个数并得到显示的字符串
        /// </summary>
        /// <param name="dtCfq"></param>
        /// <param name="tb"></param>
        /// <param name="ypZsmSl"></param>
        /// <param name="hcZsmSl"></param>
        public static void SumMzhj(ref DataTable dtCfq, ToolStripLabel tb, ref int ypZsmSl, ref int hcZsmSl)
        {
            // The column is added as int when missing. Rows the loop below does not touch keep
            // DBNull in it.
            if (!dtCfq.Columns.Contains("ZSMSL")) { dtCfq.Columns.Add("ZSMSL", typeof(int)); }

            List<SySetYplxModel> _sySetYplxList = SySetYplxClass._sySetYplxList;// 项目类型列表));
            // One row variable is passed by ref to every GetZdwSl call, so it carries over from
            // one row to the next.
            DataRow drKc = null;
            foreach (DataRow drCfq in dtCfq.Rows)
            {
                SySetYplxModel m = _sySetYplxList.Find(f => f.xmlb == SkqConvert.ToStrTrim(drCfq["lx"]));
                if (m == null) continue;
                // Only the two categories "101.西药中成药" and "301.医用耗材" get a count. Rows whose lx
                // matches no type, or another category, are skipped.
                if (m.ybmllb == "101.西药中成药" || m.ybmllb == "301.医用耗材")
                {
                    // The quantity converted by GetZdwSl is rounded up, so a partial unit still
                    // needs a full code: 2.3 becomes 3.
                    drCfq["ZSMSL"] =SkqConvert.ToInt(Math.Ceiling(znproc.MyClass.YpKcClass.GetZdwSl(SkqConvert.ToStrTrim(drCfq["xmbm"]),
                                                                    SkqConvert.ToDecimal(drCfq["xy_xdwl"]), ref drKc))); 
                }
            } 
            // The table now has ZSMSL, which the totalling step requires.
            GetZhuiSuMaSl(dtCfq, tb, out ypZsmSl, out hcZsmSl);
        }

        /// <summary>
        /// 合计(药品：西药中成药、耗材：医用耗材)追溯码个数并得到显示的字符串
        /// </summary>
        /// <param name="dtCfq"></param>
        /// <param name="tb"></param>
        /// <param name="ypZsmSl"></param>
        /// <param name="hcZsmSl"></param>
        public static void GetZhuiSuMaSl(DataTable dtCfq, ToolStripLabel tb, out int ypZsmSl, out int hcZsmSl)
        {
            //取得药品大类的基本数据
            List<SySetYplxModel> _sySetYplxList = SySetYplxClass._sySetYplxList;// 项目类型列表));

            ypZsmSl = 0; hcZsmSl = 0;
            // Indexing drCfq["ZSMSL"] throws if the column is absent, so the table must have been
            // through SumMzhj or already carry that column.
            foreach (DataRow drCfq in dtCfq.Rows)
            {
              SySetYplxModel m=  _sySetYplxList.Find(f => f.xmlb == SkqConvert.ToStrTrim(drCfq["lx"]));
                if (m == null) continue;
                if (m.ybmllb == "101.西药中成药")
                {
                    ypZsmSl += SkqConvert.ToInt(drCfq["ZSMSL"]);
                }
                else if (m.ybmllb == "301.医用耗材")
                {
                    hcZsmSl += SkqConvert.ToInt(drCfq["ZSMSL"]);
                }
            }
            // The item count includes every row, even rows whose type was not found or that have
            // no traceability count, and the amount sums xy_se over all rows.
            int recordCount = dtCfq.Rows.Count;
            decimal xyHj = SkqConvert.ToDecimal2(dtCfq.Compute("sum(xy_se)", ""));
            tb.Text = string.Format("合计项目数：{0}　金额：{1}元　药品追溯码：{2}个　耗材追溯码：{3}个", recordCount, xyHj, ypZsmSl, hcZsmSl);
        }
        /// <summary>
        /// 得到缩写码的医保编码,找不到返回默认值
        /// </summary>
        /// <param name="dtfymb"></param>
        /// <param name="mc"></param>
        /// <param name="mrValue"></param>
        /// <returns></returns>
        public static string GetFymYbbm(ref DataTable dtfymb, object mc, string mrValue)
        {
            // The dictionary table is loaded once and handed back through the ref parameter, so
            // callers that keep it avoid a reload on later calls.
            if (dtfymb == null)
            {
                dtfymb = ZnCommon.ZnClass.MySql.GetDataTable("CF_DICTFYM");
            }
            // mc is formatted straight into the filter, so a quote character in it breaks the
            // expression.
            DataRow[] dr = dtfymb.Select(string.Format("FYM='{0}'", mc));
            if (dr.Length > 0)
            {
                // Only the text before the first '.' is returned: a YBBM of "A01.xyz" yields
                // "A01". When several rows match, the first one wins.
                return SkqConvert.ToStr(dr[0]["YBBM"]).Split(new char[] { '.' })[0];
            }
            return mrValue;
        }

        /// <summary>
        /// 医保下拉框显示为"编码.名称",如果是显示编号,给出默认项
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="value"></param>
        public static void SetComboValue(ComboBox combo, string value)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                string str = combo.GetItemText(combo.Items[i]);
                // Items are stored as "code.name", so the given value is compared with the code
                // part only: "01" matches "01.abc".
                if (value == str.Split(new char[] { '.' })[0])
                {
                    combo.Text = str;
                    break;
                }
            }
            // With no match and empty text, the first item is chosen. If the combo already had
            // text, that text is kept even though nothing matched.
            if (string.IsNullOrEmpty(combo.Text.Trim()) && combo.Items.Count > 0)
            {
                combo.Text = combo.GetItemText(combo.Items[0]);//combo中的第一项.												
            }
        }


        /// <summary>
        /// 得到GZ_YBDMB数据库表(医保微机化公用表)的下拉框
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="bmlx"></param>
        /// <param name="where"></param>
        /// <param name="isEmpty"加空的></param>
        public static void SetCombobox(ComboBox combo, string bmlx, string where = "", bool isEmpty = false)
        {
            combo.Items.Clear();
            // The optional blank entry goes first, so the first-item selection below picks it when
            // isEmpty is true.
            if (isEmpty) combo.Items.Add("");
            DataTable dt = GetGZ_YBDMB(bmlx, where);
            foreach (DataRow dr in dt.Rows)
            {
                string dm = SkqConvert.ToStrTrim(dr["AAA102"]);
                string mc = SkqConvert.ToStrTrim(dr["AAA103"]);
                //有些系统数据不全
                if (!string.IsNullOrEmpty(dm) && !string.IsNullOrEmpty(mc))
                {
                    combo.Items.Add(dm + "." + mc);
                }
            }
            // The ComboBox version sets Text; the ToolStripComboBox version below sets
            // SelectedIndex to select the same first item.
            if (combo.Items.Count > 0) combo.Text = combo.GetItemText(combo.Items[0]);

        }

        /// <summary>
        /// 得到GZ_YBDMB数据库表(医保微机化公用表)的下拉框
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="bmlx"></param>
        /// <param name="where"></param>
        /// <param name="isEmpty"加空的></param>
        public static void SetCombobox(ToolStripComboBox combo, string bmlx, string where = "", bool isEmpty = false)
        {
            combo.Items.Clear();
            if (isEmpty) combo.Items.Add("");
            DataTable dt = GetGZ_YBDMB(bmlx, where);
            foreach (DataRow dr in dt.Rows)
            {
                string dm = SkqConvert.ToStrTrim(dr["AAA102"]);
                string mc = SkqConvert.ToStrTrim(dr["AAA103"]);
                //用的系统数据不全
                if (!string.IsNullOrEmpty(dm) && !string.IsNullOrEmpty(mc))
                {
                    // Same filtering and "code.name" format as the ComboBox overload, so both
                    // controls work with SetComboValue-style splitting.
                    combo.Items.Add(dm + "." + mc);
                }
            }
            if (combo.Items.Count > 0) combo.SelectedIndex = 0;
        }
      
        /// <summary>
        ////替换drGrid中的内容
        /// </summary>
        /// <param name="drValue"></param>
        /// <param name="dy">医保表对应his的</param>
        /// <param name="drGrid"></param>
        public static void ReplDrGrid(DataRow drValue, Hashtable hsDy, ref DataRow drGrid)
        {
            // Each key names a column in drGrid and each value a column in drValue. A pair is
            // copied only when both columns exist; other pairs are skipped without notice.
            foreach (DictionaryEntry de in hsDy)
            {
                if (drValue.Table.Columns.Contains(SkqConvert.ToStr(de.Value)) && drGrid.Table.Columns.Contains(SkqConvert.ToStr(de.Key)))
                {
                    drGrid[SkqConvert.ToStr(de.Key)] = drValue[SkqConvert.ToStr(de.Value)];
                }
            }
        } 


        /// <summary>
        /// 字符串转成Dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <param name="outData"></param>
        /// <returns></returns>
        public static Dictionary<string, string> StringToDictionary(string key, string outData)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Spaces are stripped from the key list but not from the data, whose fields are only
            // trimmed. Example: "a|b|c" with "1|2" gives {a:1, b:2}. Keys with no matching field
            // are left out, and a repeated key keeps its last value.
            string[] keys = key.Replace(" ", "").Split(new char[] { '|' });
            string[] outDatas = outData.Split(new char[] { '|' });
            for (int i = 0; i < keys.Length; i++)
            {
                if (outDatas.Length>i)
                {
                    dict[keys[i].Trim()] = outDatas[i].Trim();
                }
            }
            return dict;
        }
        /// <summary>
        /// 字符串转成DataTable
        /// </summary>
        /// <param name="key"></param>
        /// <param name="outData"></param>
        /// <param name="dt"></param>
        public static void StringToDataTable(string key, string[] outData, ref DataTable dt)
        {
            foreach (string data in outData)
            {
                DataRow dr = null;
                // The first record builds the table from the key list; later records reuse it. An
                // empty outData array leaves a null dt as null.
                if (dt==null)
                {
                    StringToDataRow(key, data, ref dr);
                    dt = dr.Table;                                        
                }
                else
                {
                   dr= dt.NewRow();
                   // A supplied table must have a column for every key, otherwise the assignment
                   // inside StringToDataRow throws.
                   StringToDataRow(key, data, ref dr);
                }
                dt.Rows.Add(dr);
            }    
        }
        /// <summary>
        /// 字符串转成DataRow
        /// </summary>
        /// <param name="key"></param>
        /// <param name="outData"></param>
        /// <param name="dr"></param>
        public static void StringToDataRow(string key, string outData,ref DataRow dr)
        {
            string[] keys = key.Replace(" ", "").Split(new char[] { '|' });
            string[] outDatas = outData.Split(new char[] { '|' });
            // A fresh table gets one string column per key. The row is returned detached, so the
            // caller must add it to its table.
            if (dr==null)
            {
                DataTable dt = new DataTable();
                foreach (string k in keys)
                {
                    dt.Columns.Add(k.Trim(), typeof(string));                  
                }
                dr = dt.NewRow();
            }
            for (int i = 0; i < keys.Length; i++)
            {
                // Columns beyond the number of data fields are left unassigned.
                if (outDatas.Length > i)
                {
                    dr[keys[i].Trim()] = outDatas[i].Trim();
                }
            }
        }
        /// <summary>
        /// 把byte转成string,去掉最后面的\0
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static string ByteToString(byte[] b)
        {
            // Encoding.Default is the system's default code page on .NET Framework. Trailing NUL
            // characters, typical of fixed-length buffers, are removed, and embedded ones are
            // kept.
            return Encoding.Default.GetString(b).TrimEnd(new char[] { '\0' });
        }
        /// <summary>
        /// 字典转成字符串
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public static string DictionaryToString(Dictionary<string, string> dict)
        {
            // Each pair is written as "key:value|", including a trailing pipe. A null or empty
            // dictionary appends nothing.
            StringBuilder sb = new StringBuilder(); 
            if (dict != null && dict.Count > 0)
            {
                foreach (var item in dict)
                {
                    sb.AppendFormat("{0}:{1}|", item.Key.Trim(), item.Value.Trim());
                }
            }
            return SkqConvert.ToStr(sb);
        }
        /// <summary>
        /// 获取GZ_YBDMB表中ZD_LBMC,ZD_DM.的名称值
        /// </summary>
        /// <param name="lbmc"></param>
        /// <param name="dm"></param>
        /// <returns></returns>
        public static string GetGzYbdmbMc(string lbmc, object dm)
        {
            // Both values are escaped with SqlText. If no row matches, the trimmed code itself is
            // returned, so callers cannot tell a miss from a name equal to the code.
            string s_Cmd = string.Format("SELECT * FROM GZ_YBDMB WHERE AAA100='{0}' AND AAA102='{1}'", SqlText(lbmc), SqlText(SkqConvert.ToStrTrim(dm)));
            DataTable dt_Local = _runSql.GetDataTableSql(s_Cmd, "GZ_YBDMB");
            if (dt_Local.Rows.Count > 0)
            {
                return (SkqConvert.ToStrTrim(dt_Local.Rows[0]["AAA103"]));
            }
            return (SkqConvert.ToStrTrim(dm));//没找到下载要检查接口是否对
        }
        /// <summary>
        /// 获取GZ_YBDMB表中ZD_LBMC,ZD_MC.的值
        /// </summary>
        /// <param name="lbmc"></param>
        /// <param name="dm"></param>
        /// <returns></returns>
        public static string GetGzYbdmbDm(string lbmc, object mc)
        {
            // This is the reverse lookup, name to code, with the same fallback: the trimmed name
            // is returned when nothing matches.
            string s_Cmd = string.Format("SELECT * FROM GZ_YBDMB WHERE AAA100='{0}' AND AAA103='{1}'", SqlText(lbmc), SqlText(SkqConvert.ToStrTrim(mc)));
            DataTable dt_Local = _runSql.GetDataTableSql(s_Cmd, "GZ_YBDMB");
            if (dt_Local.Rows.Count > 0)
            {
                return (SkqConvert.ToStrTrim(dt_Local.Rows[0]["AAA102"]));
            }
            return (SkqConvert.ToStrTrim(mc));//没找到下载要检查接口是否对
        }

        /// <summary>
        /// SQL字符串中的单引号转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // A null value becomes empty text, and every single quote is doubled so the value
            // stays inside a quoted SQL literal.
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// ExpandoObject加属性
        /// </summary>
        /// <param name="expando"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        public static void ObjectAddProperty(ExpandoObject expando, string propertyName, object propertyValue)
        {
            if (expando == null || string.IsNullOrWhiteSpace(propertyName))
                return;
            // ExpandoObject implements IDictionary<string, object>, so members can be set or added
            // by name. An existing name is overwritten rather than causing an Add exception.
            var expandoDict = expando as IDictionary<string, object>;
            if (expandoDict.ContainsKey(propertyName))
                expandoDict[propertyName] = propertyValue;
            else
                expandoDict.Add(propertyName, propertyValue);
        }
        /// <summary>
        /// 得到时间戳
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public static long GetTimestamp(int len = 13)
        {
            // Only len 10 gives seconds (ticks divided by 10^7); any other value gives
            // milliseconds (ticks divided by 10^4). Both first subtract the same fixed tick offset
            // from the current UTC time.
            if (len == 10)
            {
                DateTime dt1 = DateTime.Now.ToUniversalTime();
                return (dt1.Ticks - 621355968000000000) / 10000000;
            }
            else
            {
                DateTime dt1 = DateTime.Now.ToUniversalTime();
                return (dt1.Ticks - 621355968000000000) / 10000;
            }

        }

        /// <summary>
        /// 下载 WebService
        /// </summary>
        /// <param name="dllFileName"></param>
        public static void DownWebService(string dllFileName)
        {        
            // The application is exited after the dialog whatever the user did in it, since the
            // new settings apply only on restart.
            Ifrm.FrmWebSet frm = new Ifrm.FrmWebSet(dllFileName);
            frm.ShowDialog();
            frm.Dispose();
            SkqMess.Message("重新进入系统生效!");
            SkqSystem.SysExit();            
        }
        /// <summary>
        /// 调用一个带网格的窗口
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataRow GridShowSel(DataTable dt, int width, int height)
        {
            Ipublic.Ifrm.FormGridSel frm = new Ifrm.FormGridSel(dt, width, height);
            frm.ShowDialog();

            // The field is read after the modal dialog closes but before Dispose, so the selected
            // value is still reachable.
            DataRow dr = frm._dr;
            frm.Dispose();
            return dr;           
        }
    }
}
