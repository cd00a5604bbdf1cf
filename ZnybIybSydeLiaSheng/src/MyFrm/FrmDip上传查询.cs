/*
 * Shows quality-check feedback for uploaded settlement lists over a chosen time range. Loading the
 * form runs the same query as the button. The query passes the picker's start and end times to
 * DipClass.QuerySettleQualityCheck and copies each returned record into a five-column string
 * table. The code columns are then mapped to readable text, and the table is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.C1Grid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnHisInterface;
using ZnybIybSydeLiaSheng.MyClass;
using ZnybIybSydeLiaSheng.Model;
using SkqExtensions;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    public partial class FrmDip上传查询 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Passed with the grid to MyC1GridClass.C1GridQueryCs at the start of every query.
        /// </summary>
        private readonly BindingSource _bsCfCfmxbx = new BindingSource();

        public FrmDip上传查询()
        {
            InitializeComponent();
        }

        private void Frm医疗保障基金结算清单_Load(object sender, EventArgs e)
        {
            // Fills the grid once on opening, using the picker's initial range.
            B刷新_Click(sender, e);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(_bsCfCfmxbx, myC1FlexGrid1);

            //数据上传状态查询接口
            List<UploadRecordModel> list = DipClass.QuerySettleQualityCheck(myDateTime191.dateTimePicker1.Value, myDateTime191.dateTimePicker2.Value);

            // The table is built even when no records come back, so the grid still receives the
            // five column headers.
            DataTable dt = new DataTable();
            dt.Columns.Add("清单流水号", typeof(string));
            dt.Columns.Add("上传时间", typeof(string));
            dt.Columns.Add("质控状态", typeof(string));
            dt.Columns.Add("分组状态", typeof(string));
            dt.Columns.Add("违规信息", typeof(string));

            if (list != null && list.Count > 0)
            {
                foreach (UploadRecordModel aMode in list)
                {
                    DataRow dr = dt.NewRow();
                    dr["清单流水号"] = aMode.QDLSH;
                    dr["上传时间"] = aMode.GENERATE_DATE;
                    dr["质控状态"] = aMode.STATUS;
                    dr["分组状态"] = aMode.GROUP_STATUS;

                    // All error entries of one record are joined into one cell; for example,
                    // errors (A,R1,m1) and (B,R2,m2) become "【A.R1】：m1；【B.R2】：m2", and a record
                    // with no errors gets an empty string.
                    string strErr = "";
                    foreach (UploadErrorInfoModel err in aMode.ERRORINFOS)
                    {
                        if (!string.IsNullOrEmpty(strErr))
                        {
                            strErr += "；";
                        }

                        strErr += string.Format("【{0}.{1}】：{2}", err.ERR_TYPE, err.RULE, err.MSG);
                    }

                    dr["违规信息"] = strErr;
                    dt.Rows.Add(dr);
                }

                //转换为字典内容
                Dictionary<string, Dictionary<string, string>> dicCs =
                    new Dictionary<string, Dictionary<string, string>>
                    {
                        {"质控状态",new Dictionary<string, string>{{"0","未开始质控检查"},{"1","质控通过"},{"2","没通过"}}},
                        {"分组状态",new Dictionary<string, string>{{"0","未开始分组"},{"1","入组成功"},{"2","入组失败"}}},
                    };

                // The maps turn codes 0/1/2 in the two status columns into text; this only runs
                // when rows exist.
                MyYbPublic.GetYbDictMc(ref dt, null, dicCs);
            }

            C1GridSet.C1GridCs(myC1FlexGrid1, dt);

            // The success message appears even when the result is empty.
            SkqMess.Message("查询成功！", SkqMess.MessageType.提示信息);
        }
    }
}
