/*
 * Lets the user pick an insured person in a modal query form and copies the chosen row into a
 * GrxxModel for the HIS side.
 */
using ZnHisInterface.SfClass;
using ZnybInhSydeLia.Model;
using ZnCommon.ZnClass;
using System.Data;
namespace ZnybInhSydeLia.MyClass
{
    public class HisClass
    {
        public ZnHisInterface.SfClass.GrxxModel QueryGrxx()
        {
            ZnHisInterface.SfClass.GrxxModel GrxxData = null;
            ZnybInhSydeLia.MyFrm.Frm查询参保人信息 f = new ZnybInhSydeLia.MyFrm.Frm查询参保人信息("");
            // The method returns null unless the dialog ends with OK and a row was selected, so
            // callers must check.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataRow dr = f._drRun;
                if (dr != null)
                {
                    // The card number and insurance type come from the form's own fields and the
                    // rest from named row columns. csrq is converted from the column's text by
                    // ZnGeneral.GetValueDateTime.
                    GrxxData = new ZnHisInterface.SfClass.GrxxModel()
                    {
                        jykh = f._ydbm,
                        jkkh = dr["家庭编码"].ToString(),
                        ylzh = dr["成员编码"].ToString(),
                        xm = dr["姓名"].ToString(),
                        fksf = f._yblx,
                        xb = dr["性别"].ToString(),
                        sfzh = dr["身份证"].ToString(),
                        dz = dr["家庭住址"].ToString(),
                        rysx = dr["个人身份属性名称"].ToString(),
                        csrq = ZnGeneral.GetValueDateTime(dr["出生日期"].ToString())
                    };
                }
            }
            // ShowDialog does not dispose the form on close, so values are copied out before this
            // line.
            f.Dispose();
            return GrxxData;
        }
    }
}
