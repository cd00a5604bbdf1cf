/*
 * Identifies a patient by a card read, the on-screen keypad or typed keys, and closes with OK once
 * a record is found. A card is polled every 2 s into label1, while the keypad, keys and Enter all
 * submit label1's text through Bok_Click to QueryHyinfo. In 交费 mode, the patient must also have
 * fee rows for the day. A 90-second countdown closes the form without OK, and FrmSk_FormClosing
 * always tells the main form through DataLoad whether a patient was chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZnCommon.MyControl;
using SkqExtensions;
using ZnCpzzjGlxt.MyControl;
using znproc.ReadCard;
using znproc.MyClass;

namespace ZnCpzzjGlxt.MyFrm
{
    public partial class FrmSk : FrmControl
    {
        private FrmMain _frmMain;
        /// <summary>
        /// The caller reads these after an OK close: the patient row and, for 交费, the day's fee
        /// rows.
        /// </summary>
        public DataRow _daHyinfo { get; set; }
        public DataTable _dtCfCfmxbx { get; set; }
        private string _lx;
        public string _kh { get; set; }

        //计时
        private int _iTime = 90;
        public FrmSk(FrmMain frmMain, string lx)
        {
            InitializeComponent();
            // The form stays transparent until FrmSk_Shown sets Opacity back to 1.
            this.Opacity = 0;
            _frmMain = frmMain;
            _lx = lx;
        }

        private void FrmSk_Load(object sender, EventArgs e)
        {
            if (_lx == "扫描单号")
            {
                this.Lcaption.Text = _lx;
                this.panel1.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.sk_1;
            }
            else
            {
                this.Lcaption.Text = _lx + "刷卡";
                this.panel1.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.sk;
            }
            readCard1._khenter = false;
            // The keypad's OK button takes the same submit path as the Enter key.
            myNumKey1.Bok.Click += new EventHandler(Bok_Click);
            myNumKey1._label = label1;
            // Centres each control across the form and keeps its designer top; a 1014-wide form
            // with the 720-wide panel gives x = 147.
            panel1.Location = new Point((this.Width - panel1.Width) / 2, panel1.Top);
            label1.Location = new Point((this.Width - label1.Width) / 2, label1.Top);
            myNumKey1.Location = new Point((this.Width - myNumKey1.Width) / 2, myNumKey1.Top);
            timer1.Enabled = true;
            timer2.Enabled = true;
        }

        private void Bok_Click(object sender, EventArgs e)
        {
            _kh = label1.Text.Trim();
            if (String.IsNullOrEmpty(_kh))
            {
                Lerrormess._mess = "请刷卡或录入身份证号或就诊卡号！";
                return;
            }
            QueryHyinfo(_kh, null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // This runs only while label1 is empty, because label1_TextChanged stops polling once
            // a number is shown.
            CardModel cardModel = readCard1.ReadCardIcSfz();
            if (cardModel != null)
            {
                string kh = cardModel.sfzh.ToStrTrim();
                if (!String.IsNullOrEmpty(kh))
                {
                    label1.Text = kh;
                    // This lets label1 repaint with the number before the query blocks.
                    Application.DoEvents();
                    QueryHyinfo(kh, cardModel);
                }
            }
        }
        private void QueryHyinfo(string kh, CardModel cardModel)
        {
            // On failure, clearing label1 re-enables card polling and the form stays open.
            _daHyinfo = CfPublic.GetHySfz(kh, cardModel, false);
            if (_daHyinfo == null)
            {
                Lerrormess._mess = "该卡号未建档，请建立就诊卡信息！";
                label1.Text = "";
                return;
            }
            if (_lx == "交费")
            {
                //当天已缴费患者的信息
                _dtCfCfmxbx = znproc.ClassYf.YkQueryClass.GetData(_daHyinfo["CF_HYH"].ToStrTrim(), null);
                if (_dtCfCfmxbx == null || _dtCfCfmxbx.Rows.Count == 0)
                {
                    _dtCfCfmxbx = null;
                    Lerrormess._mess = "当天没有门诊交费信息！";
                    label1.Text = "";
                    return;
                }
            }
            // DialogResult must be set before Close so that FrmSk_FormClosing reports success.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Ltime shows the seconds left, and at zero the close gives DataLoad(false).
            _iTime--;
            Ltime.Text = SkqConvert.ToStr(_iTime);
            if (_iTime <= 0)
            {
                Close();
                return;
            }
        }

        private void label1_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(label1.Text.Trim()))
                timer1.Enabled = true;
            else
                timer1.Enabled = false;
        }

        private void FrmSk_Shown(object sender, EventArgs e)
        {
            this.Opacity = 1;
        }

        private void FrmSk_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                _frmMain.DataLoad(true);
            }
            else
            {
                _frmMain.DataLoad(false);
            }
        }

        private void FrmSk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is swallowed; only digits and X (upper-cased) are appended, and Enter (13)
            // submits.
            e.Handled = true;
            if (e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3' || e.KeyChar == '4' || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7' || e.KeyChar == '8'
                || e.KeyChar == '9' || e.KeyChar == '0' || e.KeyChar == 'X' || e.KeyChar == 'x')
            {
                label1.Text += SkqConvert.ToStr(e.KeyChar).ToUpper();
            }
            else if(e.KeyChar == 13)
            {
                Bok_Click(sender, e);
            }
        }

    }
}
