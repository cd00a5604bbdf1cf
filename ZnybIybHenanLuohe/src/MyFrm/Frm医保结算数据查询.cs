using System;
using System.Data;
using ZnCommon.ZnClass;
using ZnybIybHenanLuohe.MyClass;

namespace ZnybIybHenanLuohe.MyFrm
{
    /// <summary>
    /// 医保住院结算数据查询（GZ_YBMAIN 的住院记录）；取消结算向中心撤销选中的结算
    /// </summary>
    public class Frm医保结算数据查询 : Ipublic.Ifrm.Frm_PublicHis结算查询
    {
        public Frm医保结算数据查询()
        {
            _mz = "z";
            Text = "医保结算数据查询";
            Load += (sender, e) => B获取数据_Click(sender, e);
        }

        protected override void B获取数据_Click(object sender, EventArgs e)
        {
            base.B获取数据_Click(sender, e);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AAC003", "姓名", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AAC001", "个人编号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_AKC190", "就诊编号", 100, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA103", "结算编号", 100, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "NUMS", "上传条数", 65, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA055", "费用总额", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PRM_YKA065", "个人支付", 80, "右", "F2");
        }

        protected override void B取消结算_Click(object sender, EventArgs e)
        {
            base.B取消结算_Click(sender, e);
            if (Tag is DataRowView drv)
            {
                HisClass.ZyjsDel("z", drv["ZY_ZYH"].ToString(), drv.Row);
                B获取数据_Click(sender, e);
            }
        }
    }
}
