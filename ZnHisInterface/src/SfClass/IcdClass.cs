/*
 * Lets the user pick a diagnosis from an ICD-10 lookup table in a paged selection dialog and
 * returns its code and name. GetIcd10Table picks the table from the configured interface type.
 * GetIcd10 maps that table to its own column names. GetIcd builds the filter, the keyword fields
 * and the grid layout, then shows the dialog. Dicd writes the chosen pair into two text boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using SkqExtensions;
using ZnHisInterface.YbSeting;

namespace ZnHisInterface.SfClass
{
    public class IcdClass
    {
        /// <summary>
        /// 获取ICD10诊断对照表
        /// </summary>
        /// <returns></returns>
        public static string GetIcd10Table()
        {
            string strTable;
            if (YbSetClass._ybSetModel.InterfaceType != 0)
            {
                strTable = "GZ_YBICD10";
            }
            else
            {
                strTable = "TB_ICD10MC";
            }
            return strTable;
        }

        /// <summary>
        /// 获取诊断信息
        /// </summary>
        /// <param name="flValue">诊断分类，没有的话查全部</param>
        /// <returns>返回检查医保诊断编码和医保诊断名称两个字符串，如果查询没有数据返回空字符串</returns>
        public static string[] GetIcd10(string flValue)
        {
            // Each branch passes the table's columns in a fixed order (code, name, pinyin code,
            // category), and GetIcd indexes them by that position.
            string strIcd10Tablet = GetIcd10Table();
            //医院是自己名字下的医保诊断的系统
            if (strIcd10Tablet == "YH_ICD10")
            {
                return GetIcd("YH_ICD10", "AAE013", flValue, new string[] { "AKA120|国家医保诊断编码", "AKA121|国家医保诊断名称", "AKA020|拼音码", "AAE013|分类" });
            }
            //高州的就这个主表，将数据映射到主表上的形式
            else if (strIcd10Tablet == "GZ_YBICD10")
            {
                return GetIcd("GZ_YBICD10", "AAE013", flValue, new string[] { "YKE120|国家医保诊断编码", "YKE121|国家医保诊断名称", "YKA260|拼音码", "AAE013|分类" });
            }
            else
            {
                //其他的用这个旧的空白的医保诊断表
                return GetIcd("TB_ICD10MC", "FL", flValue, new string[] { "BM|国家医保诊断编码", "MC|国家医保诊断名称", "ZJM|拼音码", "FL|分类" });
            }
        }


        /// <summary>
        /// 查询ICD10对照表
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="whereFiel"></param>
        /// <param name="whereValue"></param>
        /// <param name="addWhere">附加内容，0编码、1名称、2拼音码、3分类</param>
        /// <returns></returns>
        private static string[] GetIcd(string tableName, string whereFiel, string whereValue, string[] addWhere)
        {
            string strFiel = ZnCommon.ZnClass.MySql.GetFielAll(tableName);
            string strWhere = string.Empty;
            #region 自动定位业务类型
            // Filters only when both a column and a value are given. Rows whose category is null
            // or empty always match, so uncategorized diagnoses appear under every category. For
            // example, AAE013 with value A gives (AAE013 is null or AAE013='' or AAE013='A').
            // Single quotes in the value are doubled for the SQL literal.
            if (!string.IsNullOrWhiteSpace(whereFiel) && !string.IsNullOrWhiteSpace(whereValue))
            {
                strWhere = " (" + whereFiel + " is null or " + whereFiel + "='' or " + whereFiel + "='" + whereValue.Replace("'", "''") + "')";
            }
            #endregion
            #region  关键字加强查询
            System.Collections.Generic.List<ZnDatabaseConnection.Model.AddWhereParaModel> addWheres = new System.Collections.Generic.List<ZnDatabaseConnection.Model.AddWhereParaModel>();
            // Each 'column|caption' entry contributes its column name as a keyword search field,
            // so typed keywords are matched against code, name, pinyin code and category.
            foreach (var item in addWhere)
            {
                addWheres.Add(new ZnDatabaseConnection.Model.AddWhereParaModel(item.Split('|')[0], "", null));
            }
            #endregion

            System.Collections.Generic.List<ZnCommon.Model.C1GridColumnModel> listC1 = new System.Collections.Generic.List<ZnCommon.Model.C1GridColumnModel>();

            // Grid columns follow addWhere order: code at width 150, name at width 0, pinyin at
            // 100, category at 60. The text after '|' is the header. addWhere must hold at least
            // four 'column|caption' entries, or this indexing throws.
            listC1.Add(new ZnCommon.Model.C1GridColumnModel(false, addWhere[0].Split('|')[0], addWhere[0].Split('|')[1], 150, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter, ZnDatabaseConnection.Model.SkqEnum.C1gridFromat.MingCheng));
            listC1.Add(new ZnCommon.Model.C1GridColumnModel(false, addWhere[1].Split('|')[0], addWhere[1].Split('|')[1], 0   , C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter, ZnDatabaseConnection.Model.SkqEnum.C1gridFromat.MingCheng));
            listC1.Add(new ZnCommon.Model.C1GridColumnModel(false, addWhere[2].Split('|')[0], addWhere[2].Split('|')[1], 100, C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter, ZnDatabaseConnection.Model.SkqEnum.C1gridFromat.MingCheng));
            listC1.Add(new ZnCommon.Model.C1GridColumnModel(false, addWhere[3].Split('|')[0], addWhere[3].Split('|')[1], 60 , C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter, ZnDatabaseConnection.Model.SkqEnum.C1gridFromat.MingCheng));

            ZnDatabaseConnection.Model.SkqPageInputModel skqp = new ZnDatabaseConnection.Model.SkqPageInputModel(tableName, strWhere, strFiel, addWheres, listC1, false,  true, "“按编码、名称、拼音码”关键字检索！");

            // Stays as two empty strings when the dialog is not confirmed with OK, which is how
            // callers see that nothing was chosen.
            string[] reString = new string[] { "", "" };

            ZnCommon.ZnForm.Frm调数据分页 frm调数据分页 = new ZnCommon.ZnForm.Frm调数据分页(skqp, "诊断调入", 700, 450);

            // On OK, _drRun is read as the chosen row. Only entries 0 and 1 (code and name) are
            // returned, trimmed.
            if (frm调数据分页.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataRow drZd = frm调数据分页._drRun;
                reString[0] = drZd[addWhere[0].Split('|')[0]].ToStrTrim();
                reString[1] = drZd[addWhere[1].Split('|')[0]].ToStrTrim();
            }
            // Disposed on both paths, after the chosen row has been read.
            frm调数据分页.Dispose();

            return reString;
        }

        /// <summary>
        /// 双击的方式
        /// </summary>
        /// <param name="tDm"></param>
        /// <param name="tMc"></param>
        /// <param name="fl">分类</param>
        public static void Dicd(TextBox tDm, TextBox tMc, string fl)
        {
            // fl narrows the list by category. A cancelled dialog clears both boxes, because the
            // empty strings are still written.
            string[] reString = GetIcd10(fl);

            tDm.Text = reString[0];
            tMc.Text = reString[1];
            tMc.Focus();
        }
    }
}
