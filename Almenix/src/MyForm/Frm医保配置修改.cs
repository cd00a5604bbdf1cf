/*
 * Shows a grid editor for the interface settings kept in ZnIgdjm.ini. The constructor reads each
 * key listed in Keys into a three-column DataTable; the key and description columns are locked, so
 * only the value column can be edited. Saving writes every row back to the file, changed or not.
 * It then clears the static values that IybPublic and AlmenixPublic cache, so later calls read the
 * new settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;
using ZnDatabaseConnection.ZnPub;
using ZnHisInterface;

namespace Almenix.MyForm
{
    /// <summary>
    /// 医保配置修改：编辑医保文件 ZnIgdjm.ini 中接口使用的各项配置
    /// </summary>
    public class Frm医保配置修改 : Form
    {
        private const string IniFile = "ZnIgdjm.ini";

        /// <summary>配置项→说明</summary>
        private static readonly Dictionary<string, string> Keys = new Dictionary<string, string>
        {
            { "yyBm", "定点医药机构编号" }, { "yyMc", "定点医药机构名称" }, { "yyDj", "医院等级" },
            { "jgBm", "就医地医保区划" }, { "infver", "接口版本号" }, { "medins_type", "医疗机构类型" },
            { "hi_setl_lv", "医保结算等级" }, { "JsUrl", "医保网关地址" }, { "header", "请求头前缀" },
            { "apiBm", "业务标识(APP ID)" }, { "apiToken", "接口安全密钥(APP SECRET)" }, { "recer_sys_code", "接收系统代码" },
            { "InterfaceShengShi", "省市" }, { "ver", "版本" }, { "locaIp", "本地IP" }, { "rsaPublicKey", "RSA加密公钥" },
            { "IsTest", "测试模式(1是)" }, { "jbrBm", "经办人编码" }, { "jbrXm", "经办人姓名" }
        };

        private readonly DataGridView _grid = new DataGridView();
        private readonly DataTable _dt = new DataTable();

        public Frm医保配置修改()
        {
            Text = "医保配置修改";
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Size = new Size(640, 560);
            StartPosition = FormStartPosition.CenterParent;
            _dt.Columns.Add("配置项");
            _dt.Columns.Add("说明");
            _dt.Columns.Add("值");
            foreach (var kv in Keys)
            {
                // A key that is missing from the file is shown with an empty value.
                _dt.Rows.Add(kv.Key, kv.Value, DataPublic._znrw.IniReadN(IniFile, kv.Key, "").Trim());
            }
            _grid.Dock = DockStyle.Fill;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.DataSource = _dt;
            // Column settings are applied on DataBindingComplete because the columns only exist
            // after the DataSource binding has generated them.
            _grid.DataBindingComplete += (s, e) =>
            {
                _grid.Columns[0].ReadOnly = true;
                _grid.Columns[1].ReadOnly = true;
                _grid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            var bClose = new Button { Text = "返回", Width = 90 };
            var bSave = new Button { Text = "保存", Width = 90 };
            bClose.Click += (s, e) => Close();
            bSave.Click += B保存_Click;
            buttons.Controls.Add(bClose);
            buttons.Controls.Add(bSave);
            Controls.Add(_grid);
            Controls.Add(buttons);
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value is in _dt before the rows are read.
            _grid.EndEdit();
            foreach (DataRow dr in _dt.Rows)
            {
                string key = dr["配置项"].ToStr();
                // The operator code and name are stored in the Login section; every other key goes
                // to the ZnIgdjm section.
                string section = key == "jbrBm" || key == "jbrXm" ? "Login" : "ZnIgdjm";
                DataPublic._znrw.IniWriteN(IniFile, key, dr["值"].ToStrTrim(), section);
            }
            // The values are cached on first read; clearing them makes the next call read the file.
            IybPublic._yyBm = null;
            IybPublic._yyMc = null;
            IybPublic._yyDj = null;
            IybPublic._jgBm = null;
            IybPublic._infver = null;
            AlmenixPublic._header = null;
            AlmenixPublic._apiBm = null;
            AlmenixPublic._apiToken = null;
            AlmenixPublic._recer_sys_code = null;
            SkqMess.Message("保存成功！");
            Close();
        }
    }
}
