/*
 * Specialises the shared HIS settlement-query form for outpatient ("m") or inpatient settlements.
 * On Load it runs the overridden fetch. The override lets the base class fill _bsMain, then adds
 * six fixed columns to myC1FlexGrid1. Cancelling first runs the base handler, then passes the row
 * held in Tag to MyClass.GzGetYb42 together with _mz.
 */
using System;
using System.Data;
using ZnCommon.ZnClass;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 本地 GZ_YBMAIN 的结算记录（"Z" 住院，"M" 门诊），选中的可取消结算（交易 42）。
    /// </summary>
    public class Frm8_3HIS医保本地查询 : Ipublic.Ifrm.Frm_PublicHis结算查询
    {
        public Frm8_3HIS医保本地查询(string mz)
        {
            // Lower-casing lets "M" and "m" both mean outpatient; every other value is titled as
            // inpatient.
            _mz = mz.ToLower();
            Text = _mz == "m" ? "HIS门诊结算查询" : "HIS住院结算查询";
            // Loading the data from the Load event fills the grid as soon as the form opens,
            // without a button press.
            Load += (s, e) => B获取数据_Click(s, e);
        }

        protected override void B获取数据_Click(object sender, EventArgs e)
        {
            // The base fetch runs first so the columns are added to a grid already bound to
            // _bsMain.
            base.B获取数据_Click(sender, e);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AAC003", "姓名", 80, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AKC190", "就诊编号", 130, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA103", "结算编号", 100, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA055", "费用总额", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA065", "个人账户", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA248", "基本报销", 80, "右", "F2");
        }

        protected override void B取消结算_Click(object sender, EventArgs e)
        {
            base.B取消结算_Click(sender, e);
            // Only a DataRowView in Tag is acted on; any other Tag value, or null, does nothing
            // after the base handler.
            if (Tag is DataRowView drv)
            {
                DataRow dr = drv.Row;
                // The stay number is read from ZY_ZYH in both modes, and the row goes by ref, so
                // GzGetYb42 may update or replace it.
                MyClass.MyClass.GzGetYb42(_mz, dr["ZY_ZYH"].ToString(), ref dr);
            }
        }
    }
}
