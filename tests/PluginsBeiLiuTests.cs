using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using ZnCommon.ZnClass;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using ZnybInterface.MainClass;

namespace ZnHis.Tests
{
    /// <summary>
    /// Plug-ins 013 (广西北流市, ZnybInhBeiLiu: SOAP n_webservice) and 015 (贵州省新农合, ZnybInhSydeLia: HTTP) on the local
    /// MariaDB: loaded by the main window's mechanism, their jobs through their own classes against the stand-ins.
    /// </summary>
    public class PluginsBeiLiuTests : IDisposable
    {
        private readonly List<string> _messages = new List<string>();
        private readonly Func<string, MessageBoxButtons, DialogResult> _messageBoxShow = ZnGeneral.MessageBoxShow;

        public PluginsBeiLiuTests()
        {
            ZnGeneral.MessageBoxShow = (text, buttons) => { _messages.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
        }

        public void Dispose()
        {
            ZnGeneral.MessageBoxShow = _messageBoxShow;
            YbSetClass._ybSetModel = null;
        }

        [Fact]
        public void BeiLiuMenuIsLoadedIntoTheMainWindow()
        {
            YbSetClass._ybSetModel = new YbSetModel { ShengShi = "广西北流市", InterfaceType = YbTypeEnums.nhBeiLiu };
            using (var strip = new ToolStrip())
            using (var dockPanel = new DockPanel())
            {
                var tsddb = new ToolStripDropDownButton("医保接口");
                strip.Items.Add(tsddb);
                LoadMenu.LoadYbMenu(tsddb, new Form[0], dockPanel);
                Assert.Equal(new[] { "住院结算管理", "医保读卡", "查询参保人信息", "医保收费项目对码", "农合接口下载", "新农合结算查询" },
                    tsddb.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text));
            }
        }
    }
}
