/*
 * Shared UI helpers for the insurance forms. They fill combo boxes from the GZ_NHDICT dictionary
 * table, copy an inpatient settlement model into text boxes and a segment grid, turn any model's
 * public properties into a two-column label and value table, and give a grid a read-only
 * row-select style. Combo items always take the form BM.NHMC.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnybInhSydeLia.Model;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using System.Reflection;
using C1.Win.C1FlexGrid;
using System.Collections;
namespace ZnybInhSydeLia.MyClass
{
    public class MyClass
    {
        /// <summary>
        /// 获取报销类型及金额点数
        /// </summary>
        /// <param name="strMz">当前报销类型</param>
        /// <param name="combox">名称</param>
        public static void GetBslx(string strMz, MyComboBox combox)
        {
            combox.Items.Clear();
            // Only the fixed text "" or "NOT" enters the SQL, so strMz itself never reaches the
            // query. M in either case keeps 补偿类别 names containing 门诊, and any other value keeps
            // the rest; for example, "z" gives NHMC NOT LIKE '%门诊%'. A null strMz throws on
            // ToUpper.
            DataTable dtTmp = MySql.GetDataTable("BM,NHMC", "GZ_NHDICT", string.Format("LB='补偿类别' AND NHMC {0} LIKE '%门诊%'", strMz.ToUpper() == "M" ? "" : "NOT"));
            for (int intI = 0; intI < dtTmp.Rows.Count; intI++)
            {
                // Both parts are trimmed, so a row with BM 0 and name 普通门诊 becomes 0.普通门诊.
                combox.Items.Add(dtTmp.Rows[intI]["BM"].ToString().Trim() + '.' + dtTmp.Rows[intI]["NHMC"].ToString().Trim());
            }
            // The default text is fixed rather than taken from the loaded rows, so it equals an
            // item only when the dictionary holds exactly that code and name.
            if (strMz.ToUpper() == "M")
            {
                combox.Text = "0.普通门诊";
            }
            else
            {
                combox.Text = "1.普通住院";
            }
        }
        public static void GetNHDICT(string strLb, MyComboBox combox)
        {
            combox.Items.Clear();
            combox.Items.Add("");
            // Single quotes in strLb are doubled so the value stays inside the SQL literal, and a
            // null strLb is treated as empty.
            DataTable dtTmp = MySql.GetDataTable("BM,NHMC", "GZ_NHDICT", string.Format("LB='{0}'", (strLb ?? "").Replace("'", "''")));
            for (int intI = 0; intI < dtTmp.Rows.Count; intI++)
            {
                combox.Items.Add(dtTmp.Rows[intI]["BM"].ToString().Trim() + '.' + dtTmp.Rows[intI]["NHMC"].ToString().Trim());
            }
            combox.Text = "";
        }
        public static void TextValue(InpatientSettlementInquiryModel model, GroupBox groupBox1, MyC1FlexGrid myC1FlexGrid1)
        {
            foreach (Control control in groupBox1.Controls)
            {
                // Only direct children of groupBox1 are visited, so text boxes inside a nested
                // panel are not filled.
                MyTextBox txtTmp = control as MyTextBox;
                if (txtTmp != null)
                {
                    // The property name is the box name without its first character, so a box
                    // named txyz reads property xyz. Boxes with no matching property keep their
                    // text, and a box with an empty name throws on Substring.
                    PropertyInfo property = model.GetType().GetProperty(txtTmp.Name.Substring(1));
                    if (property != null)
                        txtTmp.Text = ZnGeneral.GetValueString(property.GetValue(model, null));
                }
            }
            DataTable dtTmp = new DataTable();
            dtTmp.Columns.Add("分段起始金额", typeof(string));
            dtTmp.Columns.Add("分段结束金额", typeof(string));
            dtTmp.Columns.Add("本段补偿比例", typeof(string));
            dtTmp.Columns.Add("本段补偿金额", typeof(string));
            // Each gradeList entry becomes one grid row, and the grid's previous data source is
            // replaced on every call.
            foreach (var grade in model.gradeList)
            {
                DataRow drv = dtTmp.NewRow();
                drv["分段起始金额"] = grade.startMoney;
                drv["分段结束金额"] = grade.endMoney;
                drv["本段补偿比例"] = grade.ratio;
                drv["本段补偿金额"] = grade.redeemMoney;
                dtTmp.Rows.Add(drv);
            }
            myC1FlexGrid1.DataSource = dtTmp;
        }
        public static DataTable BuildSettlementDetails<T>(T t)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("项目名称", typeof(string));
            dt.Columns.Add("项目内容", typeof(string));
            // Labels are looked up by exact, case-sensitive property name, so a property that is
            // missing from this table, or renamed in a model, gets no label.
            Hashtable hb = new Hashtable()
            {
                { "memberNo", "成员编码"},
                { "name", "成员姓名"},
                { "bookNo", "医疗证号"},
                { "sexName", "性别名称"},
                { "birthday", "出生年月日"},
                { "masterName", "户主姓名"},
                { "relationName", "与户主关系"},
                { "identityName", "个人身份"},
                { "idCard", "身份证号码"},
                { "currYearRedeemCount", "当年度成员住院已补偿次数"},
                { "currYearTotal", "当年度成员住院已补偿总医疗费用"},
                { "currYearEnableMoney", "当年度成员住院已补偿总保内费用"},
                { "currYearReddemMoney", "当年度成员住院已补偿金额"},
                { "familyNo", "家庭编码"},
                { "address", "家庭住址"},
                { "joinPropName", "参合属性"},
                { "currFamilyRedeemCount", "当年度家庭住院已补偿次数"},
                { "currFamilyTotal", "当年度家庭住院已补偿总医疗费用"},
                { "currFamilyEnableMoney", "当年度家庭住院已补偿保内费用"},
                { "currFamilyReddemMoney", "当年度家庭住院已补偿金额"},
                { "totalCosts", "本次住院总医疗费用"},
                { "enableMoney", "本次住院保内费用"},
                { "essentialMedicineMoney", "本次住院费用中国定基本药品费用"},
                { "provinceMedicineMoney", "本次住院费用中省补基本药品费用"},
                { "startMoney", "本次住院补偿扣除起付线金额"},
                { "calculateMoney", "本次住院补偿金额"},
                { "redeemTypeName", "补偿类型"},
                { "isSpecial", "是否单病种"},
                { "isPaul", "是否保底补偿"},
                { "anlagernMoney", "追补金额"},
                { "fundPayMoney", "单病种费用定额"},
                { "hospAssumeMoney", "医疗机构承担费用"},
                { "personalPayMoney", "单病种个人自付费用"},
                { "YFmedicalAid", "民政优抚医疗补助"},
                { "CXmedicalAid", "民政城乡医疗救助"},
                { "materialMoney", "高额材料限价超额费用"},
                { "calculationMethod", "本次结算计算方法"},
                { "ChinaCharityPay", "慈善总会支付金额"},
                { "isLongPeriod", "是否长周期定额付费"},
                { "isCII", "是否进入大病保险"},
                { "CIIEligibleCosts", "大病保险合规费用"},
                { "CIIStartMoney", "本次大病保险起付线"},
                { "CIICalculateMoney", "本次大病保险补偿金额"},
                { "CIICumulativePay", "累计大病保险补偿额"},
                { "CIICumulativeStart", "累计大病保险扣除起付线金额"},
                { "CIICumulativeEligible", "累计进入大病保险合规费用"},
                { "FamilyPlanningWaiver", "计生两户减免费用金额"},
            };
            // GetType uses the runtime type of t, so a derived object passed as its base type
            // still lists the derived properties; a null t throws here.
            PropertyInfo[] pros = t.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);//获得此模型的公共属性
            if (pros.Length > 0)
            {
                foreach (PropertyInfo p in pros)
                {
                    string strProName = p.Name;//获取属性名称
                    object obj = p.GetValue(t, null); //用p.GetValue获得值
                    // Value-type and string properties become rows, while collections and most
                    // other reference types are skipped. The name test also admits any type whose
                    // name begins with String, such as StringBuilder.
                    if (p.PropertyType.IsValueType || p.PropertyType.Name.StartsWith("String"))
                    {
                        DataRow dr = dt.NewRow();
                        dr["项目名称"] = hb[strProName];
                        dr["项目内容"] = obj;
                        dt.Rows.Add(dr);
                    }
                }
            }
            return dt;
        }
        public static void MyC1GridFormat(MyC1FlexGrid grid)
        {
            grid.SelectionMode = SelectionModeEnum.Row;
            grid.AllowEditing = false;
            // AutoSizeCols measures the current contents, so this should run after the data source
            // is set for the widths to fit the data.
            grid.AutoSizeCols();
        }
    }
}
