/*
 * Sets up a Windows Forms window whose class is split across partial files. It holds per-form
 * helpers for SQL and shared routines, lookup state (two Hashtables, three DataRows and a
 * DataTable), two mode strings, and a large set of line-styled input controls laid out on three
 * tab pages. The constructor turns on double-buffered painting, stores the upper-cased mode and
 * the zyh argument, builds the controls through InitializeComponent, and then makes the form fully
 * transparent. Apart from the mode strings and the two helpers, every field declared here starts
 * null, so code that reads the lookup fields or the controls must run only after they have been
 * assigned.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyCommon;
using ZnDatabaseConnection;
using DaldeLin.Class;
using znproc.MyClass;
using ZnCommon.MyProperties;

#endregion

namespace DaldeLin.Frm病历管理
{
    public partial class FrmB病案首页 : Form
    {
        /// <summary>
        /// Each form instance creates its own RunSqlCommon. readonly fixes the reference for the
        /// form's lifetime, but the object it points to can still change its own state.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// The full qualification ties this field to znproc.MyClass.MyCommon, whatever same-named
        /// types the other imported namespaces bring in.
        /// </summary>
        private readonly znproc.MyClass.MyCommon _myCommon = new znproc.MyClass.MyCommon();


        /// <summary>
        /// Assigned once in the constructor and never reassigned, since it is readonly. Unlike the
        /// mode string, it is kept exactly as passed, with no case change, so a null or mixed-case
        /// value reaches later code unchanged.
        /// </summary>
        private readonly string _zyh;
        /// <summary>
        /// Has no initializer, so it is null until something assigns it. Any lookup on it before
        /// then throws NullReferenceException.
        /// </summary>
        private System.Collections.Hashtable _hsCombox;

        /// <summary>
        /// Also null until assigned, like _hsCombox; the two tables are separate objects and do not
        /// share entries.
        /// </summary>
        private System.Collections.Hashtable _hsDictEdit;

        /// <summary>
        /// The three DataRow fields _drBlfzxx1 to _drBlfzxx3 all start null. Each must be assigned
        /// before its columns are read, or the indexer call throws.
        /// </summary>
        private DataRow _drBlfzxx1;

        private DataRow _drBlfzxx2;

        private DataRow _drBlfzxx3;
        /// <summary>
        /// Starts null like the other lookup fields; Rows or Select on it before assignment throws
        /// NullReferenceException.
        /// </summary>
        private DataTable _dtPywb;

        /// <summary>
        /// Holds the constructor's strAddEdit upper-cased, so comparisons against upper-case
        /// literals match whether the caller passed "a" or "A". It is not readonly and can be
        /// changed after construction.
        /// </summary>
        private string _strAddEdit;
        /// <summary>
        /// Unlike _strAddEdit, it is not set from the constructor; it keeps the literal "A",
        /// already upper case, until some code reassigns it.
        /// </summary>
        private string strAddEdit2 = "A";

        /// <summary>
        /// Container for non-control components in the usual Windows Forms designer layout; it
        /// starts null and stays so unless a component is placed in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// None of the control fields below has an initializer, so each is null until assigned. The
        /// only assigning step in the constructor is InitializeComponent, so no code may touch
        /// these controls before that call.
        /// </summary>
        private Panel panel74;
        private Label label228;
        private Label label227;
        private Label label226;
        private ZnCommon.MyControl.LineComboBox T离院方式;
        /// <summary>
        /// The T综合医疗服务类 text boxes are numbered 1 to 4, with T综合医疗服务类4 declared separately, and two
        /// more, T综合医疗服务类1_1 and T综合医疗服务类1_2, are declared further down.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T综合医疗服务类1;
        private ZnCommon.MyControl.LineTextBox T综合医疗服务类2;
        private ZnCommon.MyControl.LineTextBox T综合医疗服务类3;
        private Label label196;
        private Panel panel98;
        private Label label206;
        private Label label207;
        private Label label209;
        private Label label222;
        private Label label223;
        /// <summary>
        /// T总费用1 and T总费用2 are plain LineTextBox fields, so their contents are strings and any
        /// numeric use needs explicit parsing.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T总费用1;
        private ZnCommon.MyControl.LineTextBox T总费用2;
        /// <summary>
        /// The control holds three TabPage fields, tabPage1 to tabPage3; which controls sit on
        /// which page is decided where the controls are added to their parents.
        /// </summary>
        private TabControl myTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private ToolStrip toolStrip1;
        /// <summary>
        /// B保存病案 is the ToolStripButton; B数据字典 and B病历首页打印 are declared later as further
        /// ToolStripButton fields.
        /// </summary>
        private ToolStripButton B保存病案;
        private ToolStripButton toolStripButton2;
        private Button buttonX2;
        private Button buttonX1;
        private Label label1;
        private Button button2;
        private Label label45;
        private Label label40;
        /// <summary>
        /// The 入院, 出院 and 转科 department and ward fields are LineComboBox rather than LineTextBox,
        /// so they can offer a list of items as well as typed text.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T出院病房;
        private ZnCommon.MyControl.LineComboBox T转科科别;
        private ZnCommon.MyControl.LineComboBox T出院科别;
        private ZnCommon.MyControl.LineComboBox T入院病房;
        private ZnCommon.MyControl.LineComboBox T入院科别;
        private Label label35;
        private Label label34;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label23;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label14;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label Lable23;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label7;
        private ZnCommon.MyControl.LineComboBox T联系人地址;
        private ZnCommon.MyControl.LineComboBox T联系人关系;
        private ZnCommon.MyControl.LineComboBox T户口地址;
        private ZnCommon.MyControl.LineComboBox T户口地邮编;
        private ZnCommon.MyControl.LineComboBox T工作单位邮编;
        private ZnCommon.MyControl.LineTextBox T联系人姓名;
        private ZnCommon.MyControl.LineTextBox T西医诊断名称;
        private ZnCommon.MyControl.LineTextBox T住院天数;
        private ZnCommon.MyControl.LineComboBox T工作单位及地址;
        private ZnCommon.MyControl.LineComboBox T国籍;
        private ZnCommon.MyControl.LineComboBox T民族;
        private ZnCommon.MyControl.LineComboBox T出生地_县;
        private ZnCommon.MyControl.LineTextBox T联系人电话;
        private ZnCommon.MyControl.LineTextBox T工作单位电话;
        private ZnCommon.MyControl.LineComboBox T职业;
        /// <summary>
        /// T性别 and T婚姻 are combo boxes, while identity data such as T身份证号, T姓名 and T病案号 are plain
        /// text boxes declared just below.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T性别;
        private ZnCommon.MyControl.LineComboBox T婚姻;
        private Label label6;
        private Label label5;
        private Label label4;
        private ZnCommon.MyControl.LineTextBox T身份证号;
        /// <summary>
        /// T年龄 is a text box of its own; a second age field, T不足周岁年龄, is declared separately
        /// further down.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T年龄;
        private ZnCommon.MyControl.LineTextBox T病案号;
        private ZnCommon.MyControl.LineTextBox T健康卡号;
        private ZnCommon.MyControl.LineTextBox T姓名;
        private ZnCommon.MyControl.LineTextBox T住院次数;
        private TabPage tabPage3;
        private Panel panel3;
        private ZnCommon.MyControl.LineComboBox T质控护士;
        private Label label85;
        private Label label92;
        private ZnCommon.MyControl.LineComboBox T质控医师;
        private ZnCommon.MyControl.LineComboBox T编码员;
        private ZnCommon.MyControl.LineComboBox T责任护士;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private ZnCommon.MyControl.LineComboBox T实习医师;
        private ZnCommon.MyControl.LineComboBox T进修医师;
        private Label label97;
        private ZnCommon.MyControl.LineComboBox T病案质量;
        private ZnCommon.MyControl.LineComboBox T住院医师;
        private ZnCommon.MyControl.LineComboBox T主任医师;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label103;
        private ZnCommon.MyControl.LineComboBox T死亡患者尸检;
        private Label label107;
        private ZnCommon.MyControl.LineComboBox T血型;
        private Label label110;
        private ZnCommon.MyControl.LineComboBox T药物过敏;
        private Button button18;
        private Button button19;
        private ZnCommon.MyControl.LineTextBox T病理诊断2;
        private Label label113;
        private Button button27;
        private Label label114;
        private Label label115;
        private Label label117;
        private Label label126;
        private Label label133;
        private Label label134;
        private Label label138;
        private Label label139;
        private Label label140;
        private ZnCommon.MyControl.LineComboBox T主治医师;
        private ZnCommon.MyControl.LineComboBox T科主任;
        /// <summary>
        /// Row 01 of the T出院诊断 fields is split here: the _3 combo box and the _1 text box, with its
        /// _2 text box declared later on its own and no button beside it.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T出院诊断01_3;
        private ZnCommon.MyControl.LineTextBox T损伤因素2;
        private ZnCommon.MyControl.LineTextBox T病理诊断1;
        private ZnCommon.MyControl.LineTextBox T出院诊断01_1;
        private ZnCommon.MyControl.LineTextBox T损伤因素1;
        private ZnCommon.MyControl.LineComboBox T付费方式;
        private Label label38;
        private ZnCommon.MyControl.LineTextBox T组织机构代码;
        private Label label37;
        private Label label36;
        private ZnCommon.MyControl.LineTextBox T医疗机构;
        private Label label2;
        private Label label41;
        private Label label54;
        private Label label55;
        private Label label56;
        private ZnCommon.MyControl.LineComboBox T现邮编;
        private ZnCommon.MyControl.LineComboBox T现住址;
        private ZnCommon.MyControl.LineTextBox T现电话;
        private Label label53;
        private ZnCommon.MyControl.LineComboBox T籍贯_市;
        private Label label51;
        private Label label52;
        private ZnCommon.MyControl.LineTextBox T新生儿入院体重;
        private Label label43;
        private Label label44;
        private ZnCommon.MyControl.LineTextBox T新生儿出生体重;
        private Label label42;
        private Label label9;
        private Label label3;
        private ZnCommon.MyControl.LineTextBox T不足周岁年龄;
        private ZnCommon.MyControl.LineComboBox T入院途径;
        private Label label57;
        private Label label59;
        private ZnCommon.MyControl.LineTextBox T西医诊断代码;
        private Label label58;
        private Label label74;
        private Label label73;
        private Label label72;
        private Label label71;
        private Label label70;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label66;
        private Label label65;
        private Label label64;
        private ZnCommon.MyControl.LineTextBox T出院诊断01_2;
        private Label label63;
        private Label label61;
        private Label label62;
        private Label label60;
        private Label label50;
        private Label label49;
        private Label label39;
        private Label label46;
        private Label label47;
        private Label label33;
        private Label label24;
        private Label label22;
        /// <summary>
        /// Rows 02 to 23 of T出院诊断 are each declared as a group of four: a _2 text box, a Button, a
        /// _3 combo box and a _1 text box. The rows are out of numeric order, for example 23 sits
        /// between 12 and 11 and 22 comes after 03.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T出院诊断02_2;
        private Button button1;
        private ZnCommon.MyControl.LineComboBox T出院诊断02_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断02_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断21_2;
        private Button button15;
        private ZnCommon.MyControl.LineComboBox T出院诊断21_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断21_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断20_2;
        private Button button16;
        private ZnCommon.MyControl.LineComboBox T出院诊断20_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断20_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断19_2;
        private Button button17;
        private ZnCommon.MyControl.LineComboBox T出院诊断19_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断19_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断18_2;
        private Button button20;
        private ZnCommon.MyControl.LineComboBox T出院诊断18_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断18_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断17_2;
        private Button button21;
        private ZnCommon.MyControl.LineComboBox T出院诊断17_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断17_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断16_2;
        private Button button22;
        private ZnCommon.MyControl.LineComboBox T出院诊断16_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断16_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断15_2;
        private Button button23;
        private ZnCommon.MyControl.LineComboBox T出院诊断15_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断15_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断14_2;
        private Button button24;
        private ZnCommon.MyControl.LineComboBox T出院诊断14_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断14_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断13_2;
        private Button button25;
        private ZnCommon.MyControl.LineComboBox T出院诊断13_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断13_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断12_2;
        private Button button26;
        private Label label75;
        private Label label76;
        private ZnCommon.MyControl.LineComboBox T出院诊断12_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断12_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断23_2;
        private Button button12;
        private ZnCommon.MyControl.LineComboBox T出院诊断23_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断23_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断11_2;
        private Button button11;
        private ZnCommon.MyControl.LineComboBox T出院诊断11_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断11_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断10_2;
        private Button button10;
        private ZnCommon.MyControl.LineComboBox T出院诊断10_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断10_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断09_2;
        private Button button9;
        private ZnCommon.MyControl.LineComboBox T出院诊断09_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断09_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断08_2;
        private Button button8;
        private ZnCommon.MyControl.LineComboBox T出院诊断08_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断08_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断07_2;
        private Button button7;
        private ZnCommon.MyControl.LineComboBox T出院诊断07_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断07_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断06_2;
        private Button button6;
        private ZnCommon.MyControl.LineComboBox T出院诊断06_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断06_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断05_2;
        private Button button5;
        private ZnCommon.MyControl.LineComboBox T出院诊断05_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断05_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断04_2;
        private Button button4;
        private ZnCommon.MyControl.LineComboBox T出院诊断04_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断04_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断03_2;
        private Button button3;
        private ZnCommon.MyControl.LineComboBox T出院诊断03_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断03_1;
        private ZnCommon.MyControl.LineTextBox T出院诊断22_2;
        private Button button14;
        private ZnCommon.MyControl.LineComboBox T出院诊断22_3;
        private ZnCommon.MyControl.LineTextBox T出院诊断22_1;
        private Label label86;
        private Label label81;
        private Label label79;
        private Label label78;
        /// <summary>
        /// T病理诊断 runs from 1 to 4 as text boxes, with 1 and 2 declared earlier in the list.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T病理诊断4;
        private ZnCommon.MyControl.LineTextBox T病理诊断3;
        private Label label77;
        private ZnCommon.MyControl.LineComboBox TRH;
        private Label label87;
        private Label label91;
        private Label label90;
        private Label label89;
        private Label label88;
        private Label label125;
        private Label label127;
        private Label label129;
        private ZnCommon.MyControl.LineComboBox T是否有出院;
        private Label label128;
        private Label label141;
        private Label label142;
        private Label label143;
        private Label label144;
        /// <summary>
        /// T颅脑损伤患者 is a set of six text boxes numbered 1 to 6, declared in two groups, 6 to 4 and
        /// then 3 to 1.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T颅脑损伤患者6;
        private ZnCommon.MyControl.LineTextBox T颅脑损伤患者5;
        private ZnCommon.MyControl.LineTextBox T颅脑损伤患者4;
        private Label label137;
        private Label label136;
        private Label label135;
        private Label label132;
        private ZnCommon.MyControl.LineTextBox T颅脑损伤患者3;
        private ZnCommon.MyControl.LineTextBox T颅脑损伤患者2;
        private ZnCommon.MyControl.LineTextBox T颅脑损伤患者1;
        private Label label131;
        private Label label130;
        private ZnCommon.MyControl.LineTextBox T其他类;
        private Label label179;
        private Label label182;
        /// <summary>
        /// T耗材类 has three numbered text boxes, 1 to 3, declared in the order 3, 2, 1.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T耗材类3;
        private ZnCommon.MyControl.LineTextBox T耗材类2;
        /// <summary>
        /// T血液和血液制品类 has five numbered text boxes, 1 to 5, spread over several declarations in
        /// mixed order.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T血液和血液制品类4;
        private Label label185;
        private Label label186;
        private ZnCommon.MyControl.LineTextBox T耗材类1;
        private ZnCommon.MyControl.LineTextBox T血液和血液制品类5;
        private ZnCommon.MyControl.LineTextBox T血液和血液制品类3;
        private Label label187;
        private Label label188;
        private Label label189;
        private ZnCommon.MyControl.LineTextBox T血液和血液制品类1;
        private ZnCommon.MyControl.LineTextBox T血液和血液制品类2;
        private Label label173;
        private Label label177;
        private Label label170;
        /// <summary>
        /// T中药类 has three text boxes; 1 and 2 are here and 3 is declared near the end of the list.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T中药类1;
        private ZnCommon.MyControl.LineTextBox T中药类2;
        private Label label167;
        private Label label168;
        /// <summary>
        /// T西药类 has only two numbered text boxes, 1 and 2.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T西药类1;
        private ZnCommon.MyControl.LineTextBox T西药类2;
        private Label label164;
        private Label label165;
        private ZnCommon.MyControl.LineTextBox T康复类;
        private ZnCommon.MyControl.LineTextBox T中医类_中医治疗;
        private Label label161;
        /// <summary>
        /// T治疗类 has five text boxes numbered 1 to 5, with 3 to 5 declared before 1 and 2.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T治疗类3;
        private ZnCommon.MyControl.LineTextBox T治疗类4;
        private ZnCommon.MyControl.LineTextBox T治疗类5;
        private Label label157;
        private Label label158;
        private Label label159;
        private ZnCommon.MyControl.LineTextBox T治疗类1;
        private ZnCommon.MyControl.LineTextBox T治疗类2;
        private Label label155;
        private Label label156;
        private ZnCommon.MyControl.LineTextBox T诊断类4;
        private Label label152;
        /// <summary>
        /// T诊断类 has four text boxes numbered 1 to 4, with 4 declared first.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T诊断类1;
        private ZnCommon.MyControl.LineTextBox T诊断类2;
        private ZnCommon.MyControl.LineTextBox T诊断类3;
        private Label label148;
        private Label label149;
        private Label label150;
        private ZnCommon.MyControl.LineTextBox T综合医疗服务类4;
        private Label label146;
        private Label label147;
        private Label label145;
        private Label label151;
        private Label label153;
        /// <summary>
        /// T上柜号 and T住院号 are separate text boxes; the form's key value is kept in _zyh, not read
        /// back from either of them.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T上柜号;
        private Label label154;
        private ToolStripButton B数据字典;
        private ZnCommon.MyControl.LineTextBox T住院号;
        private Label label160;
        private ToolStripButton B病历首页打印;
        private ZnCommon.MyControl.LineTextBox m床位号;
        private Label label162;
        private ZnCommon.MyControl.LineTextBox T中医入院诊断代码;
        private Button button36;
        private ZnCommon.MyControl.LineTextBox T中医入院诊断名称;
        private Label label169;
        private ZnCommon.MyControl.LineComboBox T治疗类别;
        private Label label163;
        private ZnCommon.MyControl.LineComboBox T辨证施护;
        private Label label181;
        private ZnCommon.MyControl.LineComboBox T使用中医诊疗技术;
        private Label label180;
        private ZnCommon.MyControl.LineComboBox T使用中医诊疗设备;
        private Label label178;
        private ZnCommon.MyControl.LineComboBox T使用中药制剂;
        private Label label172;
        private ZnCommon.MyControl.LineComboBox T实施临床路径;
        private Label label171;
        /// <summary>
        /// These two extra sub-fields extend the T综合医疗服务类 group outside its 1 to 4 numbering.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T综合医疗服务类1_1;
        private ZnCommon.MyControl.LineTextBox T综合医疗服务类1_2;
        private Label label183;
        private Label label184;
        private Label label190;
        /// <summary>
        /// The T中医类_ text boxes are told apart by suffix, not by number, unlike most fee groups
        /// here.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T中医类_中医处治;
        private Label label191;
        private ZnCommon.MyControl.LineTextBox T中医类_中医诊断;
        private Label label192;
        private ZnCommon.MyControl.LineTextBox T中医类_中医特殊治疗;
        private ZnCommon.MyControl.LineTextBox T中医类_中医骨伤;
        private ZnCommon.MyControl.LineTextBox T中医类_中医推拿治疗;
        private ZnCommon.MyControl.LineTextBox T中医类_中医肛肠治疗;
        private ZnCommon.MyControl.LineTextBox T中医类_针刺与灸法;
        private Label label198;
        private Label label197;
        private Label label193;
        private Label label194;
        private Label label195;
        private Label label203;
        private Label label212;
        private ZnCommon.MyControl.LineTextBox T中医类_辨证施膳;
        private Label label208;
        private ZnCommon.MyControl.LineTextBox T中医类_中医其他;
        private ZnCommon.MyControl.LineTextBox T中医类_中药特殊调配加工;
        private Label label210;
        private Label label211;
        private Label label213;
        private ZnCommon.MyControl.LineTextBox T中药类3;
        private Label label214;
        /// <summary>
        /// T出院时间 and T入院时间 use the custom LineDateTimePicker, whereas T质控日期 and T出生日期 below use the
        /// standard DateTimePicker.
        /// </summary>
        private ZnCommon.MyControl.LineDateTimePicker T出院时间;
        private ZnCommon.MyControl.LineDateTimePicker T入院时间;
        private Panel panel2;
        private Label label217;
        private ZnCommon.MyControl.LineComboBox T出院状态;
        private Label label218;
        /// <summary>
        /// The only LineNumericUpDown field in the class; its Value is a decimal, not text like the
        /// other line controls.
        /// </summary>
        private ZnCommon.MyControl.LineNumericUpDown TQJCS;
        /// <summary>
        /// A drop-down button declared together with two menu items and a separator; which items it
        /// shows is set where its drop-down items are filled.
        /// </summary>
        private ToolStripDropDownButton B刷新费用;
        private ToolStripMenuItem 刷新费用ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem B费用关联编辑;
        private Label label215;
        /// <summary>
        /// T文化 is a combo box like the other coded fields T民族, T国籍 and T职业.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T文化;
        private Label label225;
        private Label label224;
        private Label label220;
        private Label label221;
        private Label label216;
        /// <summary>
        /// The birthplace is split into 省, 市 and 县 combo boxes; T出生地_县 is declared earlier with the
        /// other personal fields.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T出生地_市;
        private ZnCommon.MyControl.LineComboBox T出生地_省;
        /// <summary>
        /// 籍贯 has only 省 and 市 combo boxes, with no 县 level, unlike the three other address groups.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T籍贯_省;
        private Label label231;
        private Label label232;
        private Label label233;
        /// <summary>
        /// The 户口地址 group has 省, 市 and 县 combo boxes, plus the earlier T户口地址 and T户口地邮编 fields.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T户口地址_市;
        private ZnCommon.MyControl.LineComboBox T户口地址_省;
        private ZnCommon.MyControl.LineComboBox T户口地址_县;
        private Label label219;
        private Label label229;
        private Label label230;
        /// <summary>
        /// The 现住址 group has 省, 市 and 县 combo boxes, plus the earlier T现住址, T现邮编 and T现电话 fields.
        /// </summary>
        private ZnCommon.MyControl.LineComboBox T现住址_市;
        private ZnCommon.MyControl.LineComboBox T现住址_省;
        private ZnCommon.MyControl.LineComboBox T现住址_县;
        private ZnCommon.MyControl.LineTextBox lineTextBox1;
        private Label label234;
        /// <summary>
        /// A standard DateTimePicker always holds a DateTime value, so an empty date cannot be
        /// shown unless checkbox display or a custom format is used.
        /// </summary>
        private DateTimePicker T质控日期;
        private DateTimePicker T出生日期;
        private Label label236;
        private Label label235;
        /// <summary>
        /// T入院诊断代码2/名称2 and 代码3/名称3 each pair a code box and a name box with a Button between them,
        /// in the same layout as the discharge diagnosis rows.
        /// </summary>
        private ZnCommon.MyControl.LineTextBox T入院诊断代码2;
        private Button button13;
        private ZnCommon.MyControl.LineTextBox T入院诊断名称2;
        private Label label48;
        private ZnCommon.MyControl.LineTextBox T入院诊断代码3;
        private Button button37;
        private ZnCommon.MyControl.LineTextBox T入院诊断名称3;
        private Label label166;
        /// <summary>
        /// Two RadioButton fields; they exclude each other only when they share the same parent
        /// container.
        /// </summary>
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private znproc.MyContral.MyZyMkhBl.MyZyMkhBl myZyMkhBl1;
        private Label label80;
        private ZnCommon.MyControl.LineTextBox T拟接收机构代码;
        private Label label82;

        /// <summary>
        /// strAddEdit must not be null, because ToUpper is called on it before InitializeComponent
        /// and would throw NullReferenceException there, leaving the form without controls. zyh may
        /// be null; it is stored as passed.
        /// </summary>
        public FrmB病案首页(string strAddEdit, string zyh)
        {
            // DoubleBuffered and the three SetStyle calls all aim at flicker-free painting:
            // AllPaintingInWmPaint skips the separate background-erase message, and the
            // DoubleBuffer style takes effect only together with UserPaint and
            // AllPaintingInWmPaint, so all three are set.
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            // The mode is upper-cased before InitializeComponent, so any event handlers fired
            // while controls are built already see the normalized value.
            _strAddEdit = strAddEdit.ToUpper();
            _zyh = zyh;
            // Runs after the paint styles and both fields are set, so controls created here are
            // first painted double-buffered and handlers raised during setup can read _zyh and
            // _strAddEdit.
            InitializeComponent();
            // Set last so no Opacity value assigned during InitializeComponent overrides it; the
            // form stays invisible even once shown until Opacity is raised above 0.
            Opacity = 0;
        }


    }
}
