using System;
using System.Windows.Forms;
using System.Drawing;


using DaldeLin.Frm病历管理;


/* ========================================================================
 * 功能描述:病案号处理中心住院病案管理->病案首页
* ========================================================================
*/

namespace DaldeLin.Frm病历管理
{
    public partial class FrmB病案首页 : Form
    {

        #region

        /// <summary>
        /// Creates every control and suspends layout before the InitializeComponentPart2–6 calls,
        /// so those calls must stay after this construction code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmB病案首页));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B保存病案 = new System.Windows.Forms.ToolStripButton();
            this.B病历首页打印 = new System.Windows.Forms.ToolStripButton();
            this.B刷新费用 = new System.Windows.Forms.ToolStripDropDownButton();
            this.刷新费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B费用关联编辑 = new System.Windows.Forms.ToolStripMenuItem();
            this.B数据字典 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.myTabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label236 = new System.Windows.Forms.Label();
            this.label235 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label178 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.T入院诊断代码2 = new ZnCommon.MyControl.LineTextBox();
            this.T入院诊断名称2 = new ZnCommon.MyControl.LineTextBox();
            this.T入院诊断代码3 = new ZnCommon.MyControl.LineTextBox();
            this.T入院诊断名称3 = new ZnCommon.MyControl.LineTextBox();
            this.T出生日期 = new System.Windows.Forms.DateTimePicker();
            this.buttonX2 = new System.Windows.Forms.Button();
            this.buttonX1 = new System.Windows.Forms.Button();
            this.label231 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.label233 = new System.Windows.Forms.Label();
            this.T户口地址_市 = new ZnCommon.MyControl.LineComboBox();
            this.T户口地址_省 = new ZnCommon.MyControl.LineComboBox();
            this.T户口地址_县 = new ZnCommon.MyControl.LineComboBox();
            this.label219 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.T现住址_市 = new ZnCommon.MyControl.LineComboBox();
            this.T现住址_省 = new ZnCommon.MyControl.LineComboBox();
            this.T现住址_县 = new ZnCommon.MyControl.LineComboBox();
            this.T新生儿入院体重 = new ZnCommon.MyControl.LineTextBox();
            this.label225 = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.label220 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.T出生地_市 = new ZnCommon.MyControl.LineComboBox();
            this.T出生地_省 = new ZnCommon.MyControl.LineComboBox();
            this.T籍贯_省 = new ZnCommon.MyControl.LineComboBox();
            this.label215 = new System.Windows.Forms.Label();
            this.T文化 = new ZnCommon.MyControl.LineComboBox();
            this.TQJCS = new ZnCommon.MyControl.LineNumericUpDown();
            this.T出院时间 = new ZnCommon.MyControl.LineDateTimePicker();
            this.T入院时间 = new ZnCommon.MyControl.LineDateTimePicker();
            this.T辨证施护 = new ZnCommon.MyControl.LineComboBox();
            this.T使用中医诊疗技术 = new ZnCommon.MyControl.LineComboBox();
            this.label180 = new System.Windows.Forms.Label();
            this.T使用中医诊疗设备 = new ZnCommon.MyControl.LineComboBox();
            this.T使用中药制剂 = new ZnCommon.MyControl.LineComboBox();
            this.label172 = new System.Windows.Forms.Label();
            this.T实施临床路径 = new ZnCommon.MyControl.LineComboBox();
            this.label171 = new System.Windows.Forms.Label();
            this.T中医入院诊断代码 = new ZnCommon.MyControl.LineTextBox();
            this.T中医入院诊断名称 = new ZnCommon.MyControl.LineTextBox();
            this.T治疗类别 = new ZnCommon.MyControl.LineComboBox();
            this.label163 = new System.Windows.Forms.Label();
            this.m床位号 = new ZnCommon.MyControl.LineTextBox();
            this.T住院号 = new ZnCommon.MyControl.LineTextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.T上柜号 = new ZnCommon.MyControl.LineTextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.T住院次数 = new ZnCommon.MyControl.LineTextBox();
            this.T西医诊断代码 = new ZnCommon.MyControl.LineTextBox();
            this.T入院途径 = new ZnCommon.MyControl.LineComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.T现邮编 = new ZnCommon.MyControl.LineComboBox();
            this.T现住址 = new ZnCommon.MyControl.LineComboBox();
            this.T现电话 = new ZnCommon.MyControl.LineTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.T籍贯_市 = new ZnCommon.MyControl.LineComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.T新生儿出生体重 = new ZnCommon.MyControl.LineTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.T不足周岁年龄 = new ZnCommon.MyControl.LineTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.T组织机构代码 = new ZnCommon.MyControl.LineTextBox();
            this.T医疗机构 = new ZnCommon.MyControl.LineTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T出院病房 = new ZnCommon.MyControl.LineComboBox();
            this.T转科科别 = new ZnCommon.MyControl.LineComboBox();
            this.T出院科别 = new ZnCommon.MyControl.LineComboBox();
            this.T入院病房 = new ZnCommon.MyControl.LineComboBox();
            this.T入院科别 = new ZnCommon.MyControl.LineComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Lable23 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.T联系人地址 = new ZnCommon.MyControl.LineComboBox();
            this.T联系人关系 = new ZnCommon.MyControl.LineComboBox();
            this.T户口地址 = new ZnCommon.MyControl.LineComboBox();
            this.T户口地邮编 = new ZnCommon.MyControl.LineComboBox();
            this.T工作单位邮编 = new ZnCommon.MyControl.LineComboBox();
            this.T联系人姓名 = new ZnCommon.MyControl.LineTextBox();
            this.T西医诊断名称 = new ZnCommon.MyControl.LineTextBox();
            this.T住院天数 = new ZnCommon.MyControl.LineTextBox();
            this.T工作单位及地址 = new ZnCommon.MyControl.LineComboBox();
            this.T国籍 = new ZnCommon.MyControl.LineComboBox();
            this.T民族 = new ZnCommon.MyControl.LineComboBox();
            this.T出生地_县 = new ZnCommon.MyControl.LineComboBox();
            this.T联系人电话 = new ZnCommon.MyControl.LineTextBox();
            this.T工作单位电话 = new ZnCommon.MyControl.LineTextBox();
            this.T职业 = new ZnCommon.MyControl.LineComboBox();
            this.T性别 = new ZnCommon.MyControl.LineComboBox();
            this.T婚姻 = new ZnCommon.MyControl.LineComboBox();
            this.T身份证号 = new ZnCommon.MyControl.LineTextBox();
            this.T年龄 = new ZnCommon.MyControl.LineTextBox();
            this.T病案号 = new ZnCommon.MyControl.LineTextBox();
            this.T健康卡号 = new ZnCommon.MyControl.LineTextBox();
            this.T姓名 = new ZnCommon.MyControl.LineTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T付费方式 = new ZnCommon.MyControl.LineComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.T质控日期 = new System.Windows.Forms.DateTimePicker();
            this.T出院诊断12_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断22_1 = new ZnCommon.MyControl.LineTextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.T出院诊断22_3 = new ZnCommon.MyControl.LineComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.T出院诊断22_2 = new ZnCommon.MyControl.LineTextBox();
            this.TRH = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断23_1 = new ZnCommon.MyControl.LineTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.T出院诊断23_3 = new ZnCommon.MyControl.LineComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.label81 = new System.Windows.Forms.Label();
            this.T出院诊断23_2 = new ZnCommon.MyControl.LineTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.T出院诊断12_3 = new ZnCommon.MyControl.LineComboBox();
            this.T病理诊断4 = new ZnCommon.MyControl.LineTextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.T病理诊断3 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断21_2 = new ZnCommon.MyControl.LineTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.T出院诊断11_2 = new ZnCommon.MyControl.LineTextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.T出院诊断11_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断21_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断12_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断11_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断13_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断10_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断21_1 = new ZnCommon.MyControl.LineTextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.T出院诊断20_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断10_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断13_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断10_1 = new ZnCommon.MyControl.LineTextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.T出院诊断09_2 = new ZnCommon.MyControl.LineTextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.T出院诊断20_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断09_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断13_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断14_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断09_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断20_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断08_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断19_2 = new ZnCommon.MyControl.LineTextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.T出院诊断08_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断14_3 = new ZnCommon.MyControl.LineComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.T出院诊断08_1 = new ZnCommon.MyControl.LineTextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.T出院诊断07_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断19_3 = new ZnCommon.MyControl.LineComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.T出院诊断14_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断07_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断15_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断19_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断07_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断18_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断06_2 = new ZnCommon.MyControl.LineTextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.T出院诊断15_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断06_3 = new ZnCommon.MyControl.LineComboBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.T出院诊断06_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断18_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断05_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断15_2 = new ZnCommon.MyControl.LineTextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.T出院诊断16_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断05_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断18_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断17_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断05_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断04_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断16_3 = new ZnCommon.MyControl.LineComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.T出院诊断04_3 = new ZnCommon.MyControl.LineComboBox();
            this.button22 = new System.Windows.Forms.Button();
            this.T出院诊断17_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断04_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断16_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断03_2 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断17_1 = new ZnCommon.MyControl.LineTextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.T出院诊断03_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断03_1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断02_2 = new ZnCommon.MyControl.LineTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.T出院诊断02_3 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断02_1 = new ZnCommon.MyControl.LineTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.T出院诊断01_2 = new ZnCommon.MyControl.LineTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.T质控护士 = new ZnCommon.MyControl.LineComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.T质控医师 = new ZnCommon.MyControl.LineComboBox();
            this.T编码员 = new ZnCommon.MyControl.LineComboBox();
            this.T责任护士 = new ZnCommon.MyControl.LineComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.T实习医师 = new ZnCommon.MyControl.LineComboBox();
            this.T进修医师 = new ZnCommon.MyControl.LineComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.T病案质量 = new ZnCommon.MyControl.LineComboBox();
            this.T住院医师 = new ZnCommon.MyControl.LineComboBox();
            this.T主任医师 = new ZnCommon.MyControl.LineComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.T死亡患者尸检 = new ZnCommon.MyControl.LineComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.T血型 = new ZnCommon.MyControl.LineComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.T药物过敏 = new ZnCommon.MyControl.LineComboBox();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.T病理诊断2 = new ZnCommon.MyControl.LineTextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.button27 = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.T主治医师 = new ZnCommon.MyControl.LineComboBox();
            this.T科主任 = new ZnCommon.MyControl.LineComboBox();
            this.T出院诊断01_3 = new ZnCommon.MyControl.LineComboBox();
            this.T损伤因素2 = new ZnCommon.MyControl.LineTextBox();
            this.T病理诊断1 = new ZnCommon.MyControl.LineTextBox();
            this.T出院诊断01_1 = new ZnCommon.MyControl.LineTextBox();
            this.T损伤因素1 = new ZnCommon.MyControl.LineTextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel74 = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            this.T出院状态 = new ZnCommon.MyControl.LineComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lineTextBox1 = new ZnCommon.MyControl.LineTextBox();
            this.T其他类 = new ZnCommon.MyControl.LineTextBox();
            this.T耗材类3 = new ZnCommon.MyControl.LineTextBox();
            this.T耗材类2 = new ZnCommon.MyControl.LineTextBox();
            this.T耗材类1 = new ZnCommon.MyControl.LineTextBox();
            this.T中药类3 = new ZnCommon.MyControl.LineTextBox();
            this.T血液和血液制品类4 = new ZnCommon.MyControl.LineTextBox();
            this.T血液和血液制品类5 = new ZnCommon.MyControl.LineTextBox();
            this.T血液和血液制品类3 = new ZnCommon.MyControl.LineTextBox();
            this.T血液和血液制品类1 = new ZnCommon.MyControl.LineTextBox();
            this.T血液和血液制品类2 = new ZnCommon.MyControl.LineTextBox();
            this.T中药类1 = new ZnCommon.MyControl.LineTextBox();
            this.T中药类2 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_辨证施膳 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医其他 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中药特殊调配加工 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医特殊治疗 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医骨伤 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医推拿治疗 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医肛肠治疗 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_针刺与灸法 = new ZnCommon.MyControl.LineTextBox();
            this.T西药类2 = new ZnCommon.MyControl.LineTextBox();
            this.T西药类1 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医治疗 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医处治 = new ZnCommon.MyControl.LineTextBox();
            this.T中医类_中医诊断 = new ZnCommon.MyControl.LineTextBox();
            this.T诊断类4 = new ZnCommon.MyControl.LineTextBox();
            this.T治疗类2 = new ZnCommon.MyControl.LineTextBox();
            this.T治疗类1 = new ZnCommon.MyControl.LineTextBox();
            this.T治疗类5 = new ZnCommon.MyControl.LineTextBox();
            this.T治疗类4 = new ZnCommon.MyControl.LineTextBox();
            this.T治疗类3 = new ZnCommon.MyControl.LineTextBox();
            this.T康复类 = new ZnCommon.MyControl.LineTextBox();
            this.T综合医疗服务类4 = new ZnCommon.MyControl.LineTextBox();
            this.T总费用2 = new ZnCommon.MyControl.LineTextBox();
            this.T总费用1 = new ZnCommon.MyControl.LineTextBox();
            this.T综合医疗服务类1_1 = new ZnCommon.MyControl.LineTextBox();
            this.T综合医疗服务类3 = new ZnCommon.MyControl.LineTextBox();
            this.T综合医疗服务类1_2 = new ZnCommon.MyControl.LineTextBox();
            this.T综合医疗服务类2 = new ZnCommon.MyControl.LineTextBox();
            this.T综合医疗服务类1 = new ZnCommon.MyControl.LineTextBox();
            this.T诊断类3 = new ZnCommon.MyControl.LineTextBox();
            this.T诊断类2 = new ZnCommon.MyControl.LineTextBox();
            this.T诊断类1 = new ZnCommon.MyControl.LineTextBox();
            this.label196 = new System.Windows.Forms.Label();
            this.label213 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.label212 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.T颅脑损伤患者6 = new ZnCommon.MyControl.LineTextBox();
            this.T颅脑损伤患者5 = new ZnCommon.MyControl.LineTextBox();
            this.T颅脑损伤患者4 = new ZnCommon.MyControl.LineTextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.T颅脑损伤患者3 = new ZnCommon.MyControl.LineTextBox();
            this.T颅脑损伤患者2 = new ZnCommon.MyControl.LineTextBox();
            this.T颅脑损伤患者1 = new ZnCommon.MyControl.LineTextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.T是否有出院 = new ZnCommon.MyControl.LineComboBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.T离院方式 = new ZnCommon.MyControl.LineComboBox();
            this.panel98 = new System.Windows.Forms.Panel();
            this.label217 = new System.Windows.Forms.Label();
            this.myZyMkhBl1 = new znproc.MyContral.MyZyMkhBl.MyZyMkhBl();
            this.T拟接收机构代码 = new ZnCommon.MyControl.LineTextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TQJCS)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel74.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B保存病案,
            this.B病历首页打印,
            this.B刷新费用,
            this.B数据字典,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 31);
            this.toolStrip1.TabIndex = 1169;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B保存病案
            // 
            this.B保存病案.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存病案.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B保存病案.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.B保存病案.Name = "B保存病案";
            this.B保存病案.Size = new System.Drawing.Size(91, 21);
            this.B保存病案.Text = "保存病案[&S]";
            this.B保存病案.Click += new System.EventHandler(this.B保存病案_Click);
            // 
            // B病历首页打印
            // 
            this.B病历首页打印.Image = global::DaldeLin.Properties.Resources.jbprint;
            this.B病历首页打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B病历首页打印.Margin = new System.Windows.Forms.Padding(5);
            this.B病历首页打印.Name = "B病历首页打印";
            this.B病历首页打印.Size = new System.Drawing.Size(115, 21);
            this.B病历首页打印.Text = "打印病案首页[&P]";
            this.B病历首页打印.Click += new System.EventHandler(this.B病历首页打印_Click);
            // 
            // B刷新费用
            // 
            this.B刷新费用.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新费用ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.B费用关联编辑});
            this.B刷新费用.Image = global::DaldeLin.Properties.Resources.load;
            this.B刷新费用.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新费用.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新费用.Name = "B刷新费用";
            this.B刷新费用.Size = new System.Drawing.Size(85, 21);
            this.B刷新费用.Text = "刷新费用";
            // 
            // 刷新费用ToolStripMenuItem
            // 
            this.刷新费用ToolStripMenuItem.Name = "刷新费用ToolStripMenuItem";
            this.刷新费用ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新费用ToolStripMenuItem.Text = "刷新费用";
            this.刷新费用ToolStripMenuItem.Click += new System.EventHandler(this.B刷新费用_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // B费用关联编辑
            // 
            this.B费用关联编辑.Name = "B费用关联编辑";
            this.B费用关联编辑.Size = new System.Drawing.Size(148, 22);
            this.B费用关联编辑.Text = "费用关联编辑";
            this.B费用关联编辑.Click += new System.EventHandler(this.B费用关联编辑_Click);
            // 
            // B数据字典
            // 
            this.B数据字典.Image = global::DaldeLin.Properties.Resources.jb590;
            this.B数据字典.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B数据字典.Margin = new System.Windows.Forms.Padding(5);
            this.B数据字典.Name = "B数据字典";
            this.B数据字典.Size = new System.Drawing.Size(89, 21);
            this.B数据字典.Text = "数据字典[&J]";
            this.B数据字典.Click += new System.EventHandler(this.B数据字典_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::DaldeLin.Properties.Resources.exit;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton2.Text = "返回[&X]";
            this.toolStripButton2.Click += new System.EventHandler(this.B返回_Click);
            // 
            // myTabControl1
            // 
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTabControl1.ItemSize = new System.Drawing.Size(145, 25);
            this.myTabControl1.Location = new System.Drawing.Point(0, 31);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(884, 721);
            this.myTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.myTabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(876, 688);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "住院病案首页(正面1)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button13);
            this.panel1.Controls.Add(this.button37);
            this.panel1.Controls.Add(this.button36);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label236);
            this.panel1.Controls.Add(this.label235);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.label178);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.label166);
            this.panel1.Controls.Add(this.label218);
            this.panel1.Controls.Add(this.label181);
            this.panel1.Controls.Add(this.label169);
            this.panel1.Controls.Add(this.label162);
            this.panel1.Controls.Add(this.label59);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.T入院诊断代码2);
            this.panel1.Controls.Add(this.T入院诊断名称2);
            this.panel1.Controls.Add(this.T入院诊断代码3);
            this.panel1.Controls.Add(this.T入院诊断名称3);
            this.panel1.Controls.Add(this.T出生日期);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.label231);
            this.panel1.Controls.Add(this.label232);
            this.panel1.Controls.Add(this.label233);
            this.panel1.Controls.Add(this.T户口地址_市);
            this.panel1.Controls.Add(this.T户口地址_省);
            this.panel1.Controls.Add(this.T户口地址_县);
            this.panel1.Controls.Add(this.label219);
            this.panel1.Controls.Add(this.label229);
            this.panel1.Controls.Add(this.label230);
            this.panel1.Controls.Add(this.T现住址_市);
            this.panel1.Controls.Add(this.T现住址_省);
            this.panel1.Controls.Add(this.T现住址_县);
            this.panel1.Controls.Add(this.T新生儿入院体重);
            this.panel1.Controls.Add(this.label225);
            this.panel1.Controls.Add(this.label224);
            this.panel1.Controls.Add(this.label220);
            this.panel1.Controls.Add(this.label221);
            this.panel1.Controls.Add(this.label216);
            this.panel1.Controls.Add(this.T出生地_市);
            this.panel1.Controls.Add(this.T出生地_省);
            this.panel1.Controls.Add(this.T籍贯_省);
            this.panel1.Controls.Add(this.label215);
            this.panel1.Controls.Add(this.T文化);
            this.panel1.Controls.Add(this.TQJCS);
            this.panel1.Controls.Add(this.T出院时间);
            this.panel1.Controls.Add(this.T入院时间);
            this.panel1.Controls.Add(this.T辨证施护);
            this.panel1.Controls.Add(this.T使用中医诊疗技术);
            this.panel1.Controls.Add(this.label180);
            this.panel1.Controls.Add(this.T使用中医诊疗设备);
            this.panel1.Controls.Add(this.T使用中药制剂);
            this.panel1.Controls.Add(this.label172);
            this.panel1.Controls.Add(this.T实施临床路径);
            this.panel1.Controls.Add(this.label171);
            this.panel1.Controls.Add(this.T中医入院诊断代码);
            this.panel1.Controls.Add(this.T中医入院诊断名称);
            this.panel1.Controls.Add(this.T治疗类别);
            this.panel1.Controls.Add(this.label163);
            this.panel1.Controls.Add(this.m床位号);
            this.panel1.Controls.Add(this.T住院号);
            this.panel1.Controls.Add(this.label160);
            this.panel1.Controls.Add(this.T上柜号);
            this.panel1.Controls.Add(this.label154);
            this.panel1.Controls.Add(this.T住院次数);
            this.panel1.Controls.Add(this.T西医诊断代码);
            this.panel1.Controls.Add(this.T入院途径);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.label55);
            this.panel1.Controls.Add(this.label56);
            this.panel1.Controls.Add(this.T现邮编);
            this.panel1.Controls.Add(this.T现住址);
            this.panel1.Controls.Add(this.T现电话);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.T籍贯_市);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.T新生儿出生体重);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.T不足周岁年龄);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.T组织机构代码);
            this.panel1.Controls.Add(this.T医疗机构);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.T出院病房);
            this.panel1.Controls.Add(this.T转科科别);
            this.panel1.Controls.Add(this.T出院科别);
            this.panel1.Controls.Add(this.T入院病房);
            this.panel1.Controls.Add(this.T入院科别);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.Lable23);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.T联系人地址);
            this.panel1.Controls.Add(this.T联系人关系);
            this.panel1.Controls.Add(this.T户口地址);
            this.panel1.Controls.Add(this.T户口地邮编);
            this.panel1.Controls.Add(this.T工作单位邮编);
            this.panel1.Controls.Add(this.T联系人姓名);
            this.panel1.Controls.Add(this.T西医诊断名称);
            this.panel1.Controls.Add(this.T住院天数);
            this.panel1.Controls.Add(this.T工作单位及地址);
            this.panel1.Controls.Add(this.T国籍);
            this.panel1.Controls.Add(this.T民族);
            this.panel1.Controls.Add(this.T出生地_县);
            this.panel1.Controls.Add(this.T联系人电话);
            this.panel1.Controls.Add(this.T工作单位电话);
            this.panel1.Controls.Add(this.T职业);
            this.panel1.Controls.Add(this.T性别);
            this.panel1.Controls.Add(this.T婚姻);
            this.panel1.Controls.Add(this.T身份证号);
            this.panel1.Controls.Add(this.T年龄);
            this.panel1.Controls.Add(this.T病案号);
            this.panel1.Controls.Add(this.T健康卡号);
            this.panel1.Controls.Add(this.T姓名);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.T付费方式);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(733, 674);
            this.panel1.TabIndex = 0;
            // 
            // button13
            // 
            this.button13.Image = ((System.Drawing.Image)(resources.GetObject("button13.Image")));
            this.button13.Location = new System.Drawing.Point(537, 607);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(21, 21);
            this.button13.TabIndex = 1428;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button37
            // 
            this.button37.Image = ((System.Drawing.Image)(resources.GetObject("button37.Image")));
            this.button37.Location = new System.Drawing.Point(537, 636);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(21, 21);
            this.button37.TabIndex = 1426;
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button36
            // 
            this.button36.Image = ((System.Drawing.Image)(resources.GetObject("button36.Image")));
            this.button36.Location = new System.Drawing.Point(537, 549);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(21, 21);
            this.button36.TabIndex = 1347;
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(537, 578);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(21, 21);
            this.button2.TabIndex = 92;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(77, 641);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(87, 17);
            this.label236.TabIndex = 1433;
            this.label236.Text = "其他入院诊断2";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(77, 612);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(87, 17);
            this.label235.TabIndex = 1432;
            this.label235.Text = "其他入院诊断1";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(22, 578);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(142, 21);
            this.radioButton1.TabIndex = 1421;
            this.radioButton1.Text = "西医门(急)诊入院诊断";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(22, 549);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(142, 21);
            this.radioButton2.TabIndex = 1420;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "中医门(急)诊入院诊断";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(25, 522);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(104, 17);
            this.label178.TabIndex = 1358;
            this.label178.Text = "使用中医诊疗设备";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(561, 609);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 17);
            this.label48.TabIndex = 1429;
            this.label48.Text = "疾病编码";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(561, 638);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(56, 17);
            this.label166.TabIndex = 1427;
            this.label166.Text = "疾病编码";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(561, 493);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(56, 17);
            this.label218.TabIndex = 1394;
            this.label218.Text = "抢救次数";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(561, 522);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(56, 17);
            this.label181.TabIndex = 1364;
            this.label181.Text = "辨证施护";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(561, 551);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(56, 17);
            this.label169.TabIndex = 1349;
            this.label169.Text = "疾病编码";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(565, 400);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(52, 17);
            this.label162.TabIndex = 1319;
            this.label162.Text = "床 位 号";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(561, 580);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(56, 17);
            this.label59.TabIndex = 1247;
            this.label59.Text = "疾病编码";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(561, 433);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 17);
            this.label40.TabIndex = 112;
            this.label40.Text = "转科科别";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(561, 463);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 17);
            this.label45.TabIndex = 117;
            this.label45.Text = "实际住院";
            // 
            // T入院诊断代码2
            // 
            this.T入院诊断代码2.BackColor = System.Drawing.Color.White;
            this.T入院诊断代码2.BorderColor = System.Drawing.Color.DimGray;
            this.T入院诊断代码2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T入院诊断代码2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T入院诊断代码2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T入院诊断代码2.Location = new System.Drawing.Point(616, 606);
            this.T入院诊断代码2.Name = "T入院诊断代码2";
            this.T入院诊断代码2.Size = new System.Drawing.Size(100, 23);
            this.T入院诊断代码2.TabIndex = 1423;
            // 
            // T入院诊断名称2
            // 
            this.T入院诊断名称2.BackColor = System.Drawing.Color.White;
            this.T入院诊断名称2.BorderColor = System.Drawing.Color.DimGray;
            this.T入院诊断名称2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T入院诊断名称2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T入院诊断名称2.ForeColor = System.Drawing.Color.MediumBlue;
            this.T入院诊断名称2.Location = new System.Drawing.Point(170, 606);
            this.T入院诊断名称2.Name = "T入院诊断名称2";
            this.T入院诊断名称2.Size = new System.Drawing.Size(361, 23);
            this.T入院诊断名称2.TabIndex = 1422;
            // 
            // T入院诊断代码3
            // 
            this.T入院诊断代码3.BackColor = System.Drawing.Color.White;
            this.T入院诊断代码3.BorderColor = System.Drawing.Color.DimGray;
            this.T入院诊断代码3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T入院诊断代码3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T入院诊断代码3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T入院诊断代码3.Location = new System.Drawing.Point(616, 635);
            this.T入院诊断代码3.Name = "T入院诊断代码3";
            this.T入院诊断代码3.Size = new System.Drawing.Size(100, 23);
            this.T入院诊断代码3.TabIndex = 1425;
            // 
            // T入院诊断名称3
            // 
            this.T入院诊断名称3.BackColor = System.Drawing.Color.White;
            this.T入院诊断名称3.BorderColor = System.Drawing.Color.DimGray;
            this.T入院诊断名称3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T入院诊断名称3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T入院诊断名称3.ForeColor = System.Drawing.Color.MediumBlue;
            this.T入院诊断名称3.Location = new System.Drawing.Point(170, 635);
            this.T入院诊断名称3.Name = "T入院诊断名称3";
            this.T入院诊断名称3.Size = new System.Drawing.Size(361, 23);
            this.T入院诊断名称3.TabIndex = 1424;
            // 
            // T出生日期
            // 
            this.T出生日期.Location = new System.Drawing.Point(305, 161);
            this.T出生日期.Name = "T出生日期";
            this.T出生日期.ShowUpDown = true;
            this.T出生日期.Size = new System.Drawing.Size(94, 23);
            this.T出生日期.TabIndex = 10;
            // 
            // buttonX2
            // 
            this.buttonX2.Image = ((System.Drawing.Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.Location = new System.Drawing.Point(223, 459);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(21, 21);
            this.buttonX2.TabIndex = 1145;
            this.buttonX2.UseVisualStyleBackColor = true;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.Location = new System.Drawing.Point(223, 429);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(21, 21);
            this.buttonX1.TabIndex = 1144;
            this.buttonX1.UseVisualStyleBackColor = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(339, 312);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(20, 17);
            this.label231.TabIndex = 1419;
            this.label231.Text = "县";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(135, 312);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(52, 17);
            this.label232.TabIndex = 1418;
            this.label232.Text = "省(区市)";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(253, 312);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(20, 17);
            this.label233.TabIndex = 1417;
            this.label233.Text = "市";
            // 
            // T户口地址_市
            // 
            this.T户口地址_市.BackColor = System.Drawing.Color.White;
            this.T户口地址_市.BorderColor = System.Drawing.Color.DimGray;
            this.T户口地址_市.DropDownHeight = 200;
            this.T户口地址_市.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T户口地址_市.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T户口地址_市.ForeColor = System.Drawing.Color.MediumBlue;
            this.T户口地址_市.FormattingEnabled = true;
            this.T户口地址_市.IntegralHeight = false;
            this.T户口地址_市.Location = new System.Drawing.Point(190, 308);
            this.T户口地址_市.Name = "T户口地址_市";
            this.T户口地址_市.Size = new System.Drawing.Size(60, 25);
            this.T户口地址_市.TabIndex = 1416;
            // 
            // T户口地址_省
            // 
            this.T户口地址_省.BackColor = System.Drawing.Color.White;
            this.T户口地址_省.BorderColor = System.Drawing.Color.DimGray;
            this.T户口地址_省.DropDownHeight = 200;
            this.T户口地址_省.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T户口地址_省.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T户口地址_省.ForeColor = System.Drawing.Color.MediumBlue;
            this.T户口地址_省.FormattingEnabled = true;
            this.T户口地址_省.IntegralHeight = false;
            this.T户口地址_省.Location = new System.Drawing.Point(72, 308);
            this.T户口地址_省.Name = "T户口地址_省";
            this.T户口地址_省.Size = new System.Drawing.Size(60, 25);
            this.T户口地址_省.TabIndex = 1415;
            // 
            // T户口地址_县
            // 
            this.T户口地址_县.BackColor = System.Drawing.Color.White;
            this.T户口地址_县.BorderColor = System.Drawing.Color.DimGray;
            this.T户口地址_县.DropDownHeight = 200;
            this.T户口地址_县.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T户口地址_县.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T户口地址_县.ForeColor = System.Drawing.Color.MediumBlue;
            this.T户口地址_县.FormattingEnabled = true;
            this.T户口地址_县.IntegralHeight = false;
            this.T户口地址_县.Location = new System.Drawing.Point(276, 308);
            this.T户口地址_县.Name = "T户口地址_县";
            this.T户口地址_县.Size = new System.Drawing.Size(60, 25);
            this.T户口地址_县.TabIndex = 1414;
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(339, 283);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(20, 17);
            this.label219.TabIndex = 1413;
            this.label219.Text = "县";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(135, 283);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(52, 17);
            this.label229.TabIndex = 1412;
            this.label229.Text = "省(区市)";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(253, 283);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(20, 17);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion



    }
}
