/*
 * A Windows form that uploads a patient's pending inpatient fee rows to the insurance interface in
 * batches of 50. On load it hands the grid row to the base form and refreshes. The upload handler
 * reads the rows to send from the form's Tag and builds each batch in the upload fee table. It
 * sends each batch through GetYb31, writes any returned messages back onto the matching rows,
 * advances a progress bar, and finally reports how many rows failed.
 */
using System.Windows.Forms;
using Ipublic.Iclass;
using Ipublic.Izy;
using ZnHisInterface;
using ZnybIybSydeLiaSheng.MyClass;
using WeldeDor.EldeRex;
using Ipublic;
using ZnHisInterface.Models;
using System;
using System.Collections;
using System.Data;
using SkqExtensions;
using C1.Win.C1FlexGrid;
using SkqExtensions.SkqControl.ZnProgressBar;

namespace ZnybIybSydeLiaSheng.MyFrm {
	/// <summary>
	/// 收费信息
	/// </summary>
	public class Frm6_3住院费用上传 : Frm_Public住院费用上传 {
		private DataRow _drGrid;
		private readonly HisInterfac _hisInterfac = new HisInterfac();
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 收费信息
        /// </summary>
        /// <param name="drGrid">网格数据</param>
        public Frm6_3住院费用上传( DataRow drGrid ) {
			_drGrid = drGrid;
			InitializeComponent();
		}
        /// <summary>
        /// 收费信息_加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm7_1住院费用上传_Load(object sender, EventArgs e) {
            // The base form's field must be set before the refresh, which works from it.
            _drFzxxb = _drGrid;
            B刷新_Click(sender, e);
        }
        /// <summary>
        /// 未上传费用上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void B未上传费用上传_Click(object sender, EventArgs e) {
            base.B未上传费用上传_Click(sender, e);
            var dtp = Tag as DataTable;
            // With no DataTable in Tag or no rows, nothing is sent and no message is shown.
            if (dtp == null || dtp.Rows.Count == 0) return;
            var pb = new MyProgressBar();
            UpCfq.UpZy2(_drGrid, dtp);
            //操作前收费项目表
            var dtScCfq = MyClass.MyClass.GetScCfq();
            // These patient identifiers from the grid row are sent unchanged with every batch.
            var ht = new Hashtable {
                                    { "akc190", _drGrid["prm_akc190"] },
                                    { "aka130", _drGrid["prm_aka130"] },
                                    { "yab003", _drGrid["prm_yab003"] },
                                    { "aac001", _drGrid["PRM_AAC001"] },
                                    { "ykb065", _drGrid["prm_ykb065"] }
                                };
            decimal count = 50; //上传笔数
            // The batch count rounds up, so 120 rows give 120/50 = 2.4, which becomes 3 batches of
            // 50, 50 and 20.
            var upCount = (int)Math.Ceiling(Convert.ToDecimal(dtp.Rows.Count) / count);
            int sBCount = 0;
            int iIndex = 0;
            for (int upC = 0; upC < upCount; upC++) {
                // One table is reused, so it is emptied before each batch is filled.
                dtScCfq.Rows.Clear();
                for (int sC = 0; sC < count; sC++) {
                    // iIndex runs across all batches, so the last batch simply stops adding rows
                    // once it passes the end of the table.
                    if (iIndex < dtp.Rows.Count) {
                        var dr1 = dtp.Rows[iIndex];
                        var dr2 = dtScCfq.NewRow();
                        MyClass.MyClass.UpScCfq(ref dr2, dr1);
                        // Department and doctor come from the patient row. The ID number comes
                        // from the doctor lookup.
                        DwryModel model = IybPublic.GetYsbm( _drGrid["XX_CYKB"].ToStr(), _drGrid["ZZYS"].ToStr() );
                        dr2["yka098"] = _drGrid["XX_CYKB"];
                        dr2["yka099"] = _drGrid["ZZYS"];
                        dr2["ykd102"] = model.sfzh;
                        dr2["yka101"] = _drGrid["XX_CYKB"];
                        dr2["yka102"] = _drGrid["ZZYS"];
                        dr2["ykd106"] = model.sfzh;
                        dr2["yke123"] = dr1["zy_zxsj"];
                        dr2["ykc141"] = dr1["zy_zxff"];
                        dr2["aae036"] = dr1["zy_zxsj"];
                        dtScCfq.Rows.Add(dr2);
                    }
                    iIndex++;
                }
                //调上传接口 
                var dt = _hisInterfac.GetYb31(ht, dtScCfq, dtp.Compute( "sum(XY_SE)", "" ).ToDecimal(), ref _drGrid, "31");
                if ( dt != null && dt.Rows.Count > 0 ) {
                    foreach ( DataRow dr7 in dt.Rows ) {
                        // Result rows are matched to source rows by yka105 equal to ID. Rows with
                        // no match are skipped.
                        DataRow[] dr8 = dtp.Select( string.Format( "ID={0}", dr7["yka105"] ) );
                        if ( dr8.Length == 0 )
                            continue;
                        if ( dr7.Table.Columns.Contains( "message" ) ) {
                            string s = dr7["message"].ToStrTrim();
                            // Only a non-empty message marks a row as failed. It is stored in MESS
                            // and counted.
                            if ( !string.IsNullOrEmpty( s ) ) {
                                dr8[0]["MESS"] = s;
                                sBCount += 1;
                            }
                        }
                    }
                }
                // Progress is computed from the batch index, so 3 batches show 0, 33 and 66
                // percent.
                pb.PtValue( (int) ((Convert.ToDecimal( upC ) / Convert.ToDecimal( upCount )) * 100) ); 
            }
            // The bar is set to 100 here because the loop never reaches it.
            pb.PtValue( 100 ); //最后把流程带满 
            if ( sBCount == 0 )
                SkqMess.Message( "住院费用明细上传成功！" );
            else
                SkqMess.Message( string.Format( "{0}条数据上传有误!", sBCount ) );
        }
        #region Windows 窗体设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(myC1FlexGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// myC1FlexGrid1
			// 
			this.myC1FlexGrid1.Rows.Count = 3;
			this.myC1FlexGrid1.Rows.DefaultSize = 20;
			// 
			// Frm6_3住院费用上传
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1032, 553);
			this.Name = "Frm6_3住院费用上传";
			this.Load += new System.EventHandler(this.Frm7_1住院费用上传_Load);
			((System.ComponentModel.ISupportInitialize)(myC1FlexGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
