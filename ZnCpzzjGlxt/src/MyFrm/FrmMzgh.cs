/*
 * Runs an outpatient registration screen for one member row. On load it lists the departments from
 * the doctor table as selectors, and checking a department fills the right panel with that
 * department's doctors. The start button builds a new YY_GHB row from the member and the checked
 * doctor. It either saves that row at once (no charging, or a zero fee) or docks a payment control
 * and lets the one-second timer poll the payment until it succeeds. The shared _iTime countdown
 * closes the form at zero, and each stage resets it: 90, then 120, then 5 after a successful save.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ClassSySet;
using ZnCommon.ZnClass;
using ZnCpzzjGlxt.MyClass;
using ZnCpzzjGlxt.MyControl;
using ZnDatabaseConnection;
using znproc.ClassGh;
using ZnPayment.MobilePayment;
using SkqExtensions;

namespace ZnCpzzjGlxt.MyFrm
{
    //门诊挂号
    public partial class FrmMzgh : FrmControl
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Seconds left before the timer closes the form; each tick writes it to Ltime.
        /// </summary>
        private int _iTime = 90;
        private readonly FrmMain _frmMain;
        private readonly DataRow _drHyinfo;
        private string _ghlx;
        private DataTable _dtYs;
        private readonly znproc.MyClass.MyCommon _mycommon = new znproc.MyClass.MyCommon();
        /// <summary>
        /// Set to 1 while the timer should poll the payment for _outTtradeNo; it goes back to 0
        /// once a query succeeds, so the row is saved only once.
        /// </summary>
        private int _iZfQuer = 0;
        private MyPayStruct _myPayStruct;
        private string _outTtradeNo;//交易网站订单号

        public FrmMzgh(DataRow drHyinfo, FrmMain frmMain)
        {
            InitializeComponent();
            // The form starts invisible; FrmGhgl_Shown sets Opacity to 1 after calling
            // _frmMain.DataLoad(false).
            Opacity = 0;
            _drHyinfo = drHyinfo; 
            _frmMain = frmMain; 
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                //WS_EX_COMPOSITED  //防止父子窗体闪烁
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void FrmGhgl_Load(object sender, EventArgs e)
        {
            Lcaption.Text = @"门诊挂号";
            pZf.Visible = _frmMain._isGhsf;//收费
            Bok.Visible = true;
            Bok.Text = @"开始挂号";
            _ghlx = SySetClass.GetSySetModel("门诊处方调挂号单").strvalue1;

            Lghfzxx.Text =string.Format("病人姓名：{0}　{1}　{2}　电话：{3}", _drHyinfo["HY_XM"], _drHyinfo["HY_XB"],
                ZnGeneral.AgeCalculation(SkqConvert.ToDateTime(_drHyinfo["HY_CSRQ"])), _drHyinfo["HY_LXDH"]);

            DataTable dtTemp = null;
            _dtYs = GhSqlClass.GetKsYsxxb(ref dtTemp,"", DateTime.Now);
            // Taking distinct YY_KS values gives one selector per department, even when a
            // department has several doctors.
            var dt = _dtYs.DefaultView.ToTable(true, new[] { "YY_KS" });

            int iRow = 0;
            foreach (DataRow drTemp in dt.Rows)
            {
                var myKsSet = new MyKsSel
                {
                    _drKs = SkqConvert.ToStr(drTemp["YY_KS"]),
                    Size = new System.Drawing.Size(panel2.Width - 40, 50)
                };
                // Stacks the selectors 5 pixels apart from y=10; with a height of 50, rows 0, 1
                // and 2 land at y=10, 65 and 120.
                myKsSet.Location = new System.Drawing.Point(5, ((myKsSet.Height + 5) * iRow) + 10);

                // The handler is attached before the first selector is checked, so checking it
                // below fills the doctor panel straight away.
                myKsSet.CheckedChanged += Kssel_CheckedChanged;
                panel2.Controls.Add(myKsSet);

                if (iRow == 0)
                {
                    myKsSet.Checked = true;
                }
                iRow++;
            }
        }

        private void Kssel_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the doctor list on every CheckedChanged of a department selector by
            // filtering _dtYs on the sender's Text; the first doctor starts checked, so NewGhDr
            // finds a selection whenever the department has a doctor.
            flowLayoutPanel1.Controls.Clear();
            var radioButton = (RadioButton)sender; 
            int iRow = 0;
            var dr= _dtYs.Select(string.Format("YY_KS='{0}'",radioButton.Text));
            foreach (DataRow drTemp in dr)
            {
                MyYsSel myYsSet = new MyYsSel { _drYs = drTemp };
                flowLayoutPanel1.Controls.Add(myYsSet);

                if (iRow == 0)
                {
                    myYsSet.Checked = true;
                }
                iRow++;
            }
        }

        private void FrmGhgl_Shown(object sender, EventArgs e)
        {
            _frmMain.DataLoad(false);
            Opacity = 1;
        }
         
        private void timer1_Tick(object sender, EventArgs e)
        {
            _iTime--;
            Ltime.Text = SkqConvert.ToStr(_iTime);
            // Polls only while a payment is pending and its struct is filled in; LoopQuery also
            // receives the seconds remaining.
            if (_iZfQuer==1 && !string.IsNullOrEmpty(_outTtradeNo) && _myPayStruct.drDj != null && !string.IsNullOrEmpty(_myPayStruct.zflb))
            {
                if (PaymentClass.LoopQuery(_myPayStruct.zflb, _outTtradeNo, _iTime))
                {
                    _iZfQuer = 0;
                    // A confirmed payment saves the row with the payment category as its payment
                    // type.
                    Ffgh(_myPayStruct.drDj, DateTime.Now, _myPayStruct.zflb);
                }
            }

            // The form closes on timeout, whether or not a payment is still pending.
            if (_iTime <= 0)
            {
                Close();
            }
        }
      
        private void Bok_Click(object sender, EventArgs e)
        {
            // Without charging, the row is saved at once using server time, with payment type
            // "现金".
            if (!_frmMain._isGhsf)
            {
                var dtime = ZnGeneral.GetServerTime();
                var ghdr = NewGhDr(dtime);
                Save(ghdr, dtime, "现金");
            }
            else
            {
                if (!RadZfwx.Checked && !RadZfZfb.Checked)
                {
                    Lerrormess._mess = @"请选择：支付宝支付或微信支付！";
                    return;
                }

                // Hiding the payment choice and the button means no second click can build another
                // row.
                pZf.Visible = false;
                Bok.Visible = false;

                _iTime = 90;
                var dtime = ZnGeneral.GetServerTime();

                DataRow ghdr = NewGhDr(dtime);
                decimal zje = SkqConvert.ToDecimal(ghdr["GH_GHF"]);
                // A zero fee skips payment entirely and saves the row with an empty payment type.
                if (zje == 0)
                {
                    Ffgh(ghdr, dtime, "");
                    return;
                }

                MyPay mypay = new MyPay();
                // The payment description takes the form name|挂号费|yyyyMMddHHmmss; drDj keeps the
                // row so the timer can save it after payment.
                this._myPayStruct = new MyPayStruct
                {
                    zflb = RadZfwx.Checked ? "微信" : "支付宝",
                    zflr = ghdr["GH_XM"]?.ToString() + "|挂号费|"+DateTime.Now.ToString("yyyyMMddHHmmss"),
                    zfje = zje,
                    djh = SkqConvert.ToStr(ghdr["GH_DJH"]),
                    caption =
                        $@"{ghdr["GH_XM"]}　{ghdr["GH_XB"]}　{ghdr["GH_NL"]}　医生：{ghdr["GH_GHKB"]}　{ghdr["GH_GHJS"]}",
                    drDj = ghdr
                };
                mypay._ydzf = _myPayStruct;
                Controls.Add(mypay);
                mypay.Dock = DockStyle.Fill;
                mypay.BringToFront();

                // Once the payment control is docked, the countdown becomes 120 seconds and
                // polling starts with the trade number that control produced.
                _iTime = 120;
                _iZfQuer = 1;
                _outTtradeNo = mypay._outTtradeNo;

                Application.DoEvents();
            }
        }

        private void Ffgh(DataRow ghdr,DateTime dtime,string fksf)
        {
            Application.DoEvents();
            Save(ghdr, dtime, fksf);
        }

        private DataRow NewGhDr(DateTime dtime)
        {
            // The condition 1=2 matches no row, so the query yields only the YY_GHB columns used
            // for the new row.
            DataTable dtgh = _runsqlcommon.GetDataTableSql("SELECT * FROM YY_GHB WHERE 1=2", "YY_GHB");
            dtgh.TableName = "YY_GHB";

            DataRow ghdr = dtgh.NewRow();
            ghdr["gh_djh"] = ZnGeneralSql.GetXlh("GH", "gh_djh", "yy_ghb");

            ghdr["gh_kh"] = _drHyinfo["CF_HYH"];
            ghdr["gh_xm"] = _drHyinfo["HY_XM"];
            ghdr["gh_pym"] = _drHyinfo["PY"];
            ghdr["gh_wbm"] = _drHyinfo["WB"];

            ghdr["gh_xb"] = _drHyinfo["HY_XB"];
            ghdr["gh_nl"] = ZnGeneral.AgeCalculation(SkqConvert.ToDateTime(_drHyinfo["HY_CSRQ"]));
            ghdr["gh_csrq"] = _drHyinfo["HY_CSRQ"];
            ghdr["gh_dz"] = _drHyinfo["HY_TXDZ"];
            ghdr["gh_dh"] = _drHyinfo["HY_LXDH"];
            ghdr["gh_sfz"] = _drHyinfo["CF_SFZ"];
            ghdr["gh_kl"] = @"普通";

            ghdr["gh_th"] = false;
            ghdr["gh_jy"] = false;

            ghdr["gh_ghrq"] = dtime;
            ghdr["gh_jzrq"] = dtime;
            // Takes the first checked doctor and every child is cast to MyYsSel; if none is
            // checked, the department, doctor and fee columns stay unset.
            foreach (Control co in flowLayoutPanel1.Controls)
            {
                var myYsSetTemp = (MyYsSel)co;
                if (myYsSetTemp.Checked)
                {
                    ghdr["gh_ghkb"] = myYsSetTemp._drYs["YY_KS"];
                    ghdr["gh_ghjs"] = myYsSetTemp._drYs["YY_XM"];
                    ghdr["gh_ghf"] = SkqConvert.ToDecimal(myYsSetTemp._drYs["GHF"]);
                    ghdr["gh_qtf"] = 0;
                    break;
                }
            }

            ghdr["gh_czy"] = ZnCurrentClass.User.userXm;
            ghdr["GH_CFZ"] = "初诊";

            return ghdr;
        }

        private void Save(DataRow ghdr, DateTime dtime, string fksf)
        {
            // The payment type is "现金", an empty string for a zero fee, or the payment category.
            ghdr["GH_FFLX"] = fksf;
            // The xh and qdxh numbers come from GhSqlClass.GetYsGhNo, keyed by the row's trimmed
            // department, its trimmed doctor and dtime.
            ghdr["xh"] = GhSqlClass.GetYsGhNo("xh", SkqConvert.ToStrTrim(ghdr["gh_ghkb"]),
                SkqConvert.ToStrTrim(ghdr["gh_ghjs"]), dtime);
            ghdr["qdsj"] = SkqConvert.ToDateTimeString(DateTime.Now);
            ghdr["qdxh"] = GhSqlClass.GetYsGhNo("qdxh", SkqConvert.ToStrTrim(ghdr["gh_ghkb"]),
                SkqConvert.ToStrTrim(ghdr["gh_ghjs"]), dtime);

            // The row is written to the database before any receipt is printed.
            _runsqlcommon.RunDataAdd(ghdr);

            if (CpClass._isprt)
            {
                Hashtable htvalue = new Hashtable();
                // The receipt prints the rows of ghdr's table; the new row is not in it yet.
                ghdr.Table.Rows.Add(ghdr);
                //打印门急诊挂号单
                ZnGeneral.PrintQx("prtGhd4", htvalue, ghdr.Table, "yy_ghb", "FrmHide");
            }
            // Leaves 5 seconds to read the success message before the timer closes the form.
            _iTime = 5;
            Lerrormess._mess = @"☆☆☆　门诊挂号成功！　☆☆☆";
        }
    }
}
