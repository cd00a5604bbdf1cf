/*
 * Edit form for one 日常病程记录 entry, keyed by the admission number read from the upid column. On
 * load, YnClass.GetBlDataRow sets _drMx and _isAdd through ref parameters, which decides between
 * adding and editing. TextValue copies the row's RS_ columns into the controls, and TextToDr
 * copies them back. Saving validates the input, fills the row, then inserts or updates it through
 * RunSqlCommon and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnHisInterface;

namespace DaldeLin.FrmYn {
    public partial class Frm日常病程记录Edit : Form {
        private readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();
        /// <summary>
        /// Replaced by GetBlDataRow on load, so the row passed to the constructor may not be the
        /// one saved.
        /// </summary>
        private DataRow _drMx;
        private readonly string _zyh;
        /// <summary>
        /// Set by GetBlDataRow; when true, saving inserts the row and appends it to its table.
        /// </summary>
        private bool _isAdd;
        private readonly DataRow _drYnDict;

        public Frm日常病程记录Edit(DataRow drBl1, DataRow drMx, DataRow drYnDict) {
            _zyh = drBl1["upid"].ToStrTrim();
            _drMx = drMx;
            _drYnDict = drYnDict;
            InitializeComponent();
            L患者信息.Text = YnClass.GetTbBlfzxx1(drBl1);
        }

        private void FrmHyglEditLoad(object sender, EventArgs e) {
            ZnGeneralSql.SetYnDictCombo(new Dictionary<ComboBox, string> {
                {T医师签名, "012"},
            });
            MyYbPublic.SetYbHisCombo("开单医生职称", T专业技术职务类别);
            // The current user is set before the row is loaded, so an existing record's stored
            // signature overwrites it in TextValue.
            T医师签名.Text = ZnCurrentClass.User.userXm;
            YnClass.GetBlDataRow(_zyh, _drYnDict, ref _drMx, ref _isAdd);
            if (_isAdd) {
                Text += @"--新增";
            } else {
                TextValue(_drMx);
                Text += @"--修改";
            }
        }

        private void FrmHyglEditShown(object sender, EventArgs e) {
            T住院病程.Focus();
        }

        private bool ValueCheck() {
            // Only the progress text is required; input of only whitespace counts as empty.
            if (string.IsNullOrEmpty(T住院病程.Text.Trim())) {
                SkqMess.Message(@"住院病程不能为空！");
                T住院病程.Focus();
                return false;
            }
            return true;
        }

        private void TextToDr(ref DataRow dr) {
            // Date pickers store their displayed text, which the designer formats as yyyy-MM-dd
            // HH:mm:ss.
            dr["RS_JLSJ"] = T记录时间.Text.Trim();
            dr["RS_ZYBC"] = T住院病程.Text.Trim();
            dr["RS_YZNR"] = T医嘱内容.Text.Trim();
            dr["RS_ZYSZGCJG"] = T中医四诊观察结果.Text.Trim();
            dr["RS_BZLZXXMS"] = T辨证论治详细描述.Text.Trim();
            dr["RS_ZYJZFF"] = T中药煎煮方法.Text.Trim();
            dr["RS_ZYYYFF"] = T中药用药方法.Text.Trim();
            dr["RS_ZYJSZWLB"] = T专业技术职务类别.Text.Trim();
            dr["RS_YSQM"] = T医师签名.Text.Trim();
            dr["RS_QMSJ"] = T签名时间.Text.Trim();
        }

        private void TextValue(DataRow dr) {
            T记录时间.Text = dr["RS_JLSJ"].ToStrTrim();
            T住院病程.Text = dr["RS_ZYBC"].ToStrTrim();
            T医嘱内容.Text = dr["RS_YZNR"].ToStrTrim();
            T中医四诊观察结果.Text = dr["RS_ZYSZGCJG"].ToStrTrim();
            T辨证论治详细描述.Text = dr["RS_BZLZXXMS"].ToStrTrim();
            T中药煎煮方法.Text = dr["RS_ZYJZFF"].ToStrTrim();
            T中药用药方法.Text = dr["RS_ZYYYFF"].ToStrTrim();
            T专业技术职务类别.Text = dr["RS_ZYJSZWLB"].ToStrTrim();
            T医师签名.Text = dr["RS_YSQM"].ToStrTrim();
            T签名时间.Text = dr["RS_QMSJ"].ToStrTrim();
        }

        private void B保存_Click(object sender, EventArgs e) {
            if (!ValueCheck()) return;
            TextToDr(ref _drMx);
            _drMx["ZYH"] = _zyh;
            if (_isAdd) {
                // A new row takes the id returned by the insert and is then added to its
                // DataTable, so that table holds the new record.
                _drMx["id"] = _runSql.RunDataAdd(_drMx);
                _drMx.Table.Rows.Add(_drMx);
            } else {
                _runSql.RunDataEdit(_drMx);
            }
            SkqMess.Message("数据更新成功!");
            Close();
        }

        private void B返回_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Clicking a blue label calls SetYnDictValue on its combo with dictionary code 027 or 012.
        /// </summary>
        private void Label11_Click(object sender, EventArgs e) {
            ZnGeneralSql.SetYnDictValue(T专业技术职务类别, "027");
        }

        private void Label5_Click(object sender, EventArgs e) {
            ZnGeneralSql.SetYnDictValue(T医师签名, "012");
        }
    }
}
