/*
 * Audit picker: setting _lx loads comboBox2 with items for that type, and each item value holds
 * two parts joined by a dot. GetShmx splits a value into those parts, and they are passed with a
 * flag to the host's _gjybmxshMethod. 单项审核 sends only the selected item with the flag true. 一键审核
 * walks every item with the flag false, stopping at the first false result. The constructor loads
 * nothing, so the list stays empty until _lx is assigned.
 */
using System;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.enums;
using ZnCommon.Model;
using SkqExtensions;

namespace ZnHisInterface.My事前事中审核 {
    public partial class MyGjybMxshfxfw : UserControl {

        public delegate bool GjybmxshDelegate(string infno, string trig_scen, bool isOkTs);
        public GjybmxshDelegate _gjybmxshMethod { get; set; }

        private DwlxEnum lx = DwlxEnum.西药;
        public DwlxEnum _lx {
            get { return lx; }
            set {
                lx = value;
                // 一键审核 casts every entry to DictModel, so this source must hold DictModel items.
                comboBox2.DataSource = GuoJiaZhiShenLb.GetGjybMxshfx(lx);
                comboBox2.DisplayMember = "text";
                comboBox2.ValueMember = "value";
                if(comboBox2.Items.Count > 0) {
                    comboBox2.SelectedIndex = 0;
                }
            }
        }

        private string dispText;
        /// <summary>
        /// 传入要显示的审核项目
        /// </summary>
        public string _dispText {
            get { return dispText; }
            set {
                dispText = value;
                // A null or blank value keeps the current selection; otherwise the combo shows the
                // entry with that display text.
                if(!string.IsNullOrWhiteSpace(_dispText)) {
                    comboBox2.Text = dispText;
                }
            }
        }

        public MyGjybMxshfxfw() {
            InitializeComponent();
        }

        /// <summary>
        /// Example: "a.b" gives {"a","b"} after trimming, while "a.b.c" or "ab" shows an error and
        /// yields null.
        /// </summary>
        private string[] GetShmx(string value) {
            string[] arr = value.Split('.');
            if(arr.Length != 2) {
                SkqMess.Message(value + " 错误, 请核对!");
                arr = null;
            } else {
                arr[0] = arr[0].ToStrTrim();
                arr[1] = arr[1].ToStrTrim();
            }
            return arr;
        }

        //帮助提示
        private void B帮助_Click(object sender, EventArgs e) {
            SkqMess.Message(
@"1、住院病案首页出院诊断、住院医嘱必须录入。
2、单项审核：每次只审核所选择的单项。
3、一键审核：一次性事前、事中全部审核。");
        }

        //单项审核
        private void B单项审核_Click(object sender, EventArgs e) {
            if(string.IsNullOrWhiteSpace(comboBox2.Text)) {
                SkqMess.Message("请选择审核项目后继续!");
                return;
            }
            string[] arr = GetShmx(comboBox2.SelectedValue.ToStrTrim());
            if(arr != null) {
                // The result is ignored here.
                bool isOk = _gjybmxshMethod(arr[0], arr[1], true);
            }
        }

        //一键审核
        private void B一键审核_Click(object sender, EventArgs e) {
            // Starts false, so an empty list or one with only malformed values shows no message.
            bool isOk = false;
            foreach(DictModel d in comboBox2.Items) {
                string[] arr = GetShmx(d.value);
                if(arr != null) {
                    isOk = _gjybmxshMethod(arr[0], arr[1], false);
                    if(!isOk) {
                        break;
                    }
                }
            }
            // Only reached as true when every call made returned true.
            if(isOk) {
                SkqMess.Message("当前无违规信息");
            }
        }
    }
}
