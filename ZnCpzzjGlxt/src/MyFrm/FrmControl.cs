/*
 * Two payment kiosk forms share one layout. FrmControl is a borderless, top-most base form that
 * starts at zero opacity, fills in the date on Load, shows only the RadZfwx/RadZfZfb buttons whose
 * configuration key is set, and becomes visible on Shown. FrmCxjf inherits it and lists the rows
 * of _dtCfCfmxbx as MyJfmx labels. When Bok is clicked, it docks a MyPay control and starts
 * polling. timer1 ticks every second, counts _iTime down, polls PaymentClass.LoopQuery while
 * _iZfQuer is 1, and calls Ffgh on success. Ffgh writes the paid state to each row and closes the
 * form five ticks later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCpzzjGlxt.Properties;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCpzzjGlxt.MyClass;
using ZnCpzzjGlxt.MyControl;
using ZnPayment.MobilePayment;
using ZnPayment.Weixin.lib;
using ZnPayment.Zhifubao.lib;




namespace ZnCpzzjGlxt.MyFrm
{
    public partial class FrmControl : Form
    {
        public FrmControl()
        {
            InitializeComponent();
        }

        private void FrmControl_Load(object sender, EventArgs e)
        {
            this.Ltodaydate.Text = DateTime.Now.ToString("yyyy.MM.dd dddd");
        }

        private void Bexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmControl_Shown(object sender, EventArgs e)
        {
            // Each button is shown only when its configuration value is non-empty, so a kiosk
            // without that payment setup never offers it.
            if (string.IsNullOrEmpty(WxConfig.KEY))
            {
                RadZfwx.Visible = false;
            }
            else
            {
                RadZfwx.Visible = true;
            }
            if (string.IsNullOrEmpty(ConfigZfb._pid))
            {
                RadZfZfb.Visible = false;
                // When RadZfZfb is hidden, RadZfwx moves from (311,17) into its slot at (15,17),
                // so no gap is left where RadZfZfb would be.
                RadZfwx.Location = RadZfZfb.Location;
            }
            else
            {
                RadZfZfb.Visible = true;
            }
            // The designer starts this form at Opacity 0. It becomes visible only after the
            // buttons are arranged, so the user never sees them jump.
            Opacity = 1;
        }

        private void RadZfZfb_CheckedChanged(object sender, EventArgs e)
        {
            // The checked state swaps the button image, ZF_ZFC when selected and ZF_ZFB otherwise.
            // The same toggle applies to RadZfwx below.
            if (RadZfZfb.Checked)
            {
                RadZfZfb.Image= Resources.ZF_ZFC;
            }
            else
            {
                RadZfZfb.Image = Resources.ZF_ZFB;
            }
        }

        private void RadZfwx_CheckedChanged(object sender, EventArgs e)
        {
            if (RadZfwx.Checked)
            {
                RadZfwx.Image = Resources.ZF_WY;
            }
            else
            {
                RadZfwx.Image = Resources.ZF_WX;
            }
        }
    }





    public partial class FrmCxjf : FrmControl
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly FrmMain _frmMain;
        readonly DataRow _drHyinfo;

        MyPayStruct _myPayStruct;
        /// <summary>
        /// _iTime is the countdown in timer ticks; the form closes once it reaches 0.
        /// </summary>
        private int _iTime = 90;
        /// <summary>
        /// _iZfQuer is 1 while a payment is waiting to be confirmed, and 0 otherwise.
        /// </summary>
        private int _iZfQuer = 0;
        private string _outTtradeNo;
        public DataTable _dtCfCfmxbx { get; set; }
        DataTable _dtCfq;
        DataTable _dtFy;

        readonly znproc.ClassCf.Cfgl _cfgl = new znproc.ClassCf.Cfgl();
        readonly znproc.ClassYf.RcYf _rcyf = new znproc.ClassYf.RcYf();

        public FrmCxjf(DataRow drHyinfo, DataTable dtCfCfmxbx, FrmMain frmMain)
        {
            InitializeComponent();
            // The designer for this class sets Opacity to 1, so the constructor resets it to 0.
            // FrmGhgl_Shown restores it.
            Opacity = 0;
            _drHyinfo = drHyinfo;
            _frmMain = frmMain;
            _dtCfCfmxbx = dtCfCfmxbx;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED style, which double-buffers painting of
                // the form and all its children and reduces flicker as labels are added.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        void FrmGhgl_Load(object sender, EventArgs e)
        {
            Lcaption.Text = @"门诊交费";
            // The base FrmControl_Load also runs, because its handler was wired first. This line
            // then overrides pZf's visibility with the flag from the main form.
            this.pZf.Visible = _frmMain._isGhsf;
            Bok.Visible = true;
            Bok.Text = @"开始交费";
            Lghfzxx.Text = string.Format(@"病人姓名：{0}　{1}　{2}　电话：{3}", _drHyinfo["HY_XM"], _drHyinfo["HY_XB"], ZnGeneral.AgeCalculation(_drHyinfo["HY_CSRQ"].ToDateTime()), _drHyinfo["HY_LXDH"]);
            var dicDatabei = new Dictionary<string, string>
                {
                    {"CF_XM",@"姓　名|220|中"},
                    {"CF_CFH",@"单　据　号|350|中"},
                    {"CF_CFRQ",@"单　据　时　间|420|中"},
                    {"CF_BDYS",@"本单应收|220|右"}
                };
            var iLeft = 0;
            var i = 0;
            MyJfmx lab=null;
            foreach (DataRow dr in _dtCfCfmxbx.Rows)
            {
                //第一排显示标题
                foreach (var skvalue in dicDatabei)
                {
                    var txt = skvalue.Value.Split('|');
                    var iWidth = txt[1].ToInt();
                    if (i==0)
                    {
                        // The header label is created only on the first data row, at y 0, so the
                        // captions appear once above the grid.
                        lab = new MyJfmx(txt[0], iWidth, @"中", new Point(iLeft, 0));
                        splitContainer1.Panel2.Controls.Add(lab);
                    }
                    var str = dr[skvalue.Key].ToStr();
                    if (skvalue.Key == "CF_CFRQ")
                    {
                        str = str.ToDateTimeString();
                    }
                   
                    // Data row i is placed at y = lab.Height*(i+1), with lab being the label
                    // created just before it. With widths 220, 350, 420 and 220, the column lefts
                    // are 0, 220, 570 and 990.
                    lab = new MyJfmx(str, iWidth, txt[2], new Point(iLeft,lab.Height*(i+1)));
                    splitContainer1.Panel2.Controls.Add(lab);
                    iLeft += iWidth;
                }
                i++;
                iLeft = 0;
            }
            // These tables are loaded once here; Ffgh later passes _dtCfq to the print call.
            _dtCfq = _cfgl.GetCfqNew();
            _dtFy = _cfgl.GetFybNew();
        }

        void FrmGhgl_Shown(object sender, EventArgs e)
        {
            _frmMain.DataLoad(false);

            Opacity = 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _iTime--;
            Ltime.Text = SkqConvert.ToStr(_iTime);
            // Polling starts only after Bok_Click has set the flag, the trade number and the
            // payment type, and it passes the remaining ticks along.
            if (_iZfQuer == 1 && !string.IsNullOrEmpty(_outTtradeNo) && !string.IsNullOrEmpty(_myPayStruct.zflb))
            {
                //支付查询
                var zfcg = PaymentClass.LoopQuery(_myPayStruct.zflb, _outTtradeNo, _iTime);
                if (zfcg)
                {
                    // The flag is cleared before Ffgh runs, so a later tick cannot record the same
                    // payment twice.
                    _iZfQuer = 0;
                    Ffgh(_myPayStruct.zflb);
                }
                
            }
            if (_iTime <= 0)
            {
                //时间到，关闭本窗口
                Close();
            }
        }

        void Bok_Click(object sender, EventArgs e)
        {
            // If neither payment button is checked, only a message is set, and the form stays as
            // it is.
            if (!RadZfwx.Checked && !RadZfZfb.Checked)
            {
                Lerrormess._mess = @"请选择：支付宝支付或微信支付！";
            }
            else
            {
                //交费处理
                pZf.Visible = false;
                Bok.Visible = false;
                _iTime = 90;
                var myPay = new MyPay();
                // The amount is the sum of CF_BDYS over all rows, but the name and document number
                // come from Rows[0], so the table needs at least one row.
                _myPayStruct = new MyPayStruct
                {
                    zflb = RadZfwx.Checked ? "微信" : "支付宝",
                    zflr = _dtCfCfmxbx.Rows[0]["CF_XM"] + @"|门诊费|" + (DateTime.Now.ToString("yyyyMMddHHmmss")),
                    zfje = _dtCfCfmxbx.Compute("sum(CF_BDYS)", "").ToDecimal(),
                    djh = _dtCfCfmxbx.Rows[0]["CF_CFH"].ToStr(),
                    caption = string.Format("{0}　{1}　{2}　医生：{3}　{4}", _dtCfCfmxbx.Rows[0]["CF_XM"], _dtCfCfmxbx.Rows[0]["CF_XB"], _dtCfCfmxbx.Rows[0]["CF_NL"], _dtCfCfmxbx.Rows[0]["CF_KS"], _dtCfCfmxbx.Rows[0]["CF_YS"]),
                    drDj = null
                };
                myPay._ydzf = _myPayStruct;
                Controls.Add(myPay);
                myPay.Dock = DockStyle.Fill;
                myPay.BringToFront();
                // This value replaces the 90 set above, so the user has 120 ticks to pay before
                // the form closes.
                _iTime = 120;
                _iZfQuer = 1;
                // The trade number is read from MyPay after _ydzf is assigned. Polling in
                // timer1_Tick depends on this value.
                _outTtradeNo = myPay._outTtradeNo;
                Application.DoEvents();
            }
        }

        //门诊分工号
        private void Ffgh(string fksf)
        {
            Application.DoEvents();

            foreach (DataRow drCfmxb in _dtCfCfmxbx.Rows)
            {
                // Each row is marked as paid by fksf, the payment type passed from timer1_Tick.
                // HyJf is then called with its CF_HYH and CF_BDYS, and the row is saved with
                // RunDataEdit.
                drCfmxb["cf_fk"] = true;
                drCfmxb["CF_ZK"] = 1;
                drCfmxb["cf_fkfs"] = fksf;
                drCfmxb["cf_sfy"] = @"自付";
                drCfmxb["cf_sjbs"] = true;
                drCfmxb["cf_shistd"] = false;
                drCfmxb["cf_fyistd"] = false;
                drCfmxb["cf_hybs"] = false;
                drCfmxb["cf_hyy"] = "";

                _cfgl.HyJf(drCfmxb["CF_HYH"].ToStr(), drCfmxb["CF_BDYS"].ToDecimal());

                _runsqlcommon.RunDataEdit(drCfmxb);
            }
            // Printing is done once per row, only when CpClass._isprt is set.
            if (CpClass._isprt)
            {
                foreach (DataRow drCfmxb in _dtCfCfmxbx.Rows)
                {
                    DataTable dtAddfym;
                    DataTable dtAddcfxm;
                    var h = _rcyf.PrintHs(drCfmxb, out dtAddfym, out dtAddcfxm);
                    ZnGeneral.PrintQx("prt_Cf_cfqxqthj4",h, _dtCfq, "cf_cfqx", "FrmHide");
                }
            }
            // Setting _iTime to 5 makes timer1_Tick close the form five ticks after the success
            // message.
            _iTime=5;
            Lerrormess._mess = @"☆☆☆　门诊交费成功！　☆☆☆";
            Application.DoEvents();
        }

    }
}
