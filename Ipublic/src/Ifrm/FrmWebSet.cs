/*
 * Takes a WSDL address and asks MyLoadWebService.GetWebServiceDll to build a proxy DLL at the
 * startup folder joined with the name given to the constructor; on a true result it shows a
 * message and closes with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Ipublic.WebServiceClass;
using SkqExtensions;

namespace Ipublic.Ifrm
{
    /// <summary>
    /// WebService 设置：按输入的 WSDL 地址生成调用代理 DLL（启动目录下的 dllFileName.dll）
    /// </summary>
    public partial class FrmWebSet : Form
    {
        /// <summary>
        /// Used as given with Path.Combine, so it must already include any extension.
        /// </summary>
        private readonly string _dllFileName;

        public FrmWebSet(string dllFileName)
        {
            InitializeComponent();
            _dllFileName = dllFileName;
            Text = "WebService 设置 - " + dllFileName;
        }

        private void B下载_Click(object sender, EventArgs e)
        {
            // An address of only spaces counts as empty.
            if (string.IsNullOrEmpty(TUrl.Text.Trim()))
            {
                SkqMess.Message("请输入 WebService 地址！");
                return;
            }
            // A false result leaves the form open and shows nothing here.
            if (MyLoadWebService.GetWebServiceDll(TUrl.Text.Trim(), Path.Combine(Application.StartupPath, _dllFileName)))
            {
                SkqMess.Message("下载成功！");
                DialogResult = DialogResult.OK;
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private TextBox TUrl;
        private Button B下载;
        private Button B返回;

        private void InitializeComponent()
        {
            Label l1 = new Label { Text = "WSDL 地址", Left = 12, Top = 15, Width = 70 };
            TUrl = new TextBox { Left = 85, Top = 12, Width = 380 };
            B下载 = new Button { Text = "下载", Left = 290, Top = 45, Width = 80 };
            B返回 = new Button { Text = "返回", Left = 385, Top = 45, Width = 80 };
            B下载.Click += B下载_Click;
            B返回.Click += B返回_Click;
            ClientSize = new System.Drawing.Size(480, 80);
            Controls.AddRange(new Control[] { l1, TUrl, B下载, B返回 });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
