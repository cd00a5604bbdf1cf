using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCpzzjGlxt.MyFrm;
using ZnDatabaseConnection;

namespace ZnCpzzjGlxt
{
    /// <summary>
    /// Main window of the self-service kiosk: title, the 挂号 and 交费 buttons and the tip line.
    /// A button opens card entry (FrmSk); a found card opens registration or paying. ESC exits,
    /// F1 opens the settings.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>sy_set item holding the kiosk settings: STRVALUE1 收费/不收费, MEMOVALUE1 title, MEMOVALUE2 tip.</summary>
        private const string SySetItem = "自助机设置";
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>Whether registration is charged (sy_set 自助机设置 STRVALUE1 is not 不收费).</summary>
        public bool _isGhsf;
        private FrmSk _frmSk;
        private string _lx;

        public FrmMain()
        {
            InitializeComponent();
            MainTextSet();
        }

        /// <summary>The kiosk's sy_set row (made when missing), with the charging choice and the title and tip fields.</summary>
        public DataRow GetSySetCpzzj(out string sy3, out string[] tbStrs, out string[] tsStrs)
        {
            var p = new System.Collections.Generic.Dictionary<string, object> { { "@item", SySetItem } };
            DataTable dt = _runsqlcommon.GetDataTableSql("select * from sy_set where ITEMNAME=@item", "sy_set", p);
            if (dt.Rows.Count == 0)
            {
                DataRow drNew = dt.NewRow();
                drNew["ITEMNAME"] = SySetItem;
                dt.Rows.Add(drNew);
                drNew["ID"] = _runsqlcommon.RunDataAdd(drNew);
            }
            DataRow dr = dt.Rows[0];
            sy3 = dr["STRVALUE1"].ToStrTrim();
            tbStrs = dr["MEMOVALUE1"].ToStr().Split('\t');
            tsStrs = dr["MEMOVALUE2"].ToStr().Split('\t');
            return dr;
        }

        /// <summary>Reads the settings and shows the title and tip text in their saved style.</summary>
        public void MainTextSet()
        {
            string sy3;
            string[] tbStrs;
            string[] tsStrs;
            GetSySetCpzzj(out sy3, out tbStrs, out tsStrs);
            _isGhsf = sy3 != "不收费";
            SetLabel(L标题, tbStrs);
            SetLabel(L提示, tsStrs);
        }

        private static void SetLabel(Label label, string[] strs)
        {
            if (strs.Length <= 5) return;
            label.Text = strs[0];
            FontStyle style = (SkqConvert.ToBool(strs[4]) ? FontStyle.Bold : FontStyle.Regular) | (SkqConvert.ToBool(strs[5]) ? FontStyle.Italic : FontStyle.Regular);
            float size = SkqConvert.ToDecimal(strs[2]) > 0 ? (float)SkqConvert.ToDecimal(strs[2]) : label.Font.Size;
            label.Font = new Font(string.IsNullOrEmpty(strs[1]) ? label.Font.Name : strs[1], size, style);
            label.ForeColor = Color.FromArgb(SkqConvert.ToInt(strs[3]));
        }

        /// <summary>
        /// Called when card entry closes (isOk: a patient was found) and when a job screen shows.
        /// After a found card it opens registration or paying for that patient.
        /// </summary>
        public void DataLoad(bool isOk)
        {
            FrmSk frmSk = _frmSk;
            _frmSk = null;
            if (!isOk || frmSk == null) return;
            Form frm;
            if (_lx == "交费")
                frm = new FrmCxjf(frmSk._daHyinfo, frmSk._dtCfCfmxbx, this);
            else
                frm = new FrmMzgh(frmSk._daHyinfo, this);
            frm.Show(this);
        }

        private void OpenSk(string lx)
        {
            MainTextSet();
            _lx = lx;
            _frmSk = new FrmSk(this, lx);
            _frmSk.Show(this);
        }

        private void Bgh_Click(object sender, EventArgs e) => OpenSk("挂号");

        private void Bjf_Click(object sender, EventArgs e) => OpenSk("交费");

        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                using (var frmSet = new FrmSet { _frmParent = this })
                {
                    frmSet.ShowDialog(this);
                }
            }
        }
    }
}
