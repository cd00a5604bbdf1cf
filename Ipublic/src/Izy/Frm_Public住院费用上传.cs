/*
 * Lists one patient's fee rows from zy_cfq in a grid and leaves the confirmed set in Tag. _drFzxxb
 * must be set before a refresh, which reads its ID and summary. The refresh and upload handlers
 * are virtual, so derived forms can replace them. Refresh fills _dtZyCfq, and the upload buttons
 * act only once it holds rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon;
using ZnClass = ZnCommon.ZnClass;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection.ZnPub;
using ZnDatabaseConnection;
using ZnHisInterface.YbSeting;
using Ipublic.Iclass;
using Ipublic.Ifrm.CustomMade;
using Ipublic.Ifrm.Pop;
using System.IO.Ports;
using Ipublic.Ifrm;
using znproc.ClassZy;
namespace Ipublic.Izy
{
    public partial class Frm_Public住院费用上传 : Form
    {
        #region 变量
        //费用数据集
        private DataTable _dtZyCfq = null;
        //填充数据集
        private BindingSource _bsZyCfq = new BindingSource();
        //病人信息对象
        protected DataRow _drFzxxb { get; set; }
        //医保接口（子类设置：接口名，或 YbTypeEnums 值）
        protected object _ienum;
        #endregion

        public Frm_Public住院费用上传()
        {
            InitializeComponent();
            // The test upload button starts hidden; its handler does the same as the normal upload
            // one.
            BtestSc.Visible = false;
        }

        private void FrmZyYzzb_Load(object sender, EventArgs e)
        {
            
            #region 窗体设置
            
            #endregion 窗体设置
        }


        protected virtual void B刷新_Click(object sender, EventArgs e)
        {
            T提示.Text = IpublicClass.ShowZyjbxx(_drFzxxb);
            DataTable dtff = MySql.GetDataTable("*", "zy_cfq", IpublicClass.GetScWhere(_drFzxxb["ID"].ToStr()), "ID");
            // Extra fees from GetZyzycfq are merged in only when the ini key built from the
            // configured interface type plus "_uploadZzfy" reads "1"; a missing key gives the
            // empty default and leaves this off.
            bool b = (DataPublic._znrw.IniReadN("ZnIgdjm.ini", YbSetClass._ybSetModel.InterfaceType.ToStrTrim() + "_uploadZzfy", "")).Trim() == "1";
            if (b)
            {
                YbZyClass.GetZyzycfq(ref dtff);//执行自制费用
            }
            // _dtZyCfq is checked, given the MESS column and bound only when GetYbMzZyMx reports
            // success.
            if(YbZyClass.GetYbMzZyMx(true, true, dtff, ref _dtZyCfq))
            {
                IpublicClass.CheckUploadFy(_drFzxxb, _dtZyCfq, YbSetClass._ybSetModel.InterfaceType, false);
                _dtZyCfq.Columns.Add("MESS", typeof(string));
                GuoJiaGridSet.GridZyUpload(myC1FlexGrid1, _dtZyCfq, ref _bsZyCfq);
            }
            
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid1, new string[] {"xy_se" });
        }
     

        protected virtual void B未上传费用上传_Click(object sender, EventArgs e)
        {
            // Tag is cleared first, so it stays null after an empty table or a cancel and holds
            // _dtZyCfq only after confirmation; no upload happens here.
            Tag = null;
            if (_dtZyCfq == null || _dtZyCfq.Rows.Count == 0)
            {
                SkqMess.Message("当前没有明细单据上报！");
                return;

            }
            
            if(SkqMess.MessageOKCancel("现在要上传费用明细吗？"))
            {
                Tag = _dtZyCfq;
            }
            
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {

        }

        protected virtual void BtestSc_Click(object sender, EventArgs e)
        {
            // Same rule as the normal upload: Tag stays null unless rows exist and the user
            // confirms.
            Tag = null;
            if (_dtZyCfq == null || _dtZyCfq.Rows.Count == 0)
            {
                SkqMess.Message("当前没有明细单据上报！");
                return;

            }

            if (SkqMess.MessageOKCancel("现在要上传费用明细吗？"))
            {
                Tag = _dtZyCfq;
            }

        }
 
    }
}
