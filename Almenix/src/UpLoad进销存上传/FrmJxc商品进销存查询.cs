/*
 * Queries one inventory interface, chosen by the code passed to the constructor, and shows what it
 * returns in a grid. On load, the search-type combo gets options that depend on that code: "3512"
 * and "3513" add 医保编码, "3513" also adds 就诊ID and 证件号码, and every other code hides the trace-code
 * box. Clicking 获取数据 builds a request from the date range, the selected search key and, for the
 * two trace-code interfaces, the trace code, then sends it through InterfaceMethod._runBase.
 * ShowGrid converts the result into a DataTable with Chinese headers for that code, drops rows
 * whose 有效 is '0', and binds it to the grid through the shared BindingSource.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.MyClass;
using Almenix.UpLoad进销存上传.Model;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnHisInterface;

namespace Almenix.UpLoad进销存上传
{
    public partial class FrmJxc商品进销存查询 : DockContent
    {
        /// <summary>
        /// One BindingSource is kept for the form's lifetime. Each query replaces its DataSource,
        /// and the grid is always bound to it.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        /// <summary>
        /// The interface code is fixed per form instance. It decides the combo options, whether the
        /// trace code is sent, the code passed to _runBase and which model and header map ShowGrid
        /// uses.
        /// </summary>
        private readonly string _innfo;
        public FrmJxc商品进销存查询(string caption,string innfo)
        {
            _innfo = innfo;
            InitializeComponent();
            // The caller's caption replaces the title "商品进销存查询" set in InitializeComponent.
            this.Text = caption;
        }

        private void FrmJxc商品进销存查询_Load(object sender, EventArgs e)
        {
            // These two options are added for every code, so Items[0] always exists when it is
            // selected at the end of Load. Their text must match the comparisons in the click
            // handler exactly.
            this.comboBox1.Items.AddRange(new object[] { "项目编码", "入库单号(批次流水号)" });
            // Only these two codes get the medical-insurance code option and keep the trace-code
            // input visible.
            if (_innfo == "3512" || _innfo == "3513")
            {
                this.comboBox1.Items.AddRange(new object[] { "医保编码" });
                if (_innfo == "3513")
                {
                    this.comboBox1.Items.AddRange(new object[] { "就诊ID", "证件号码" });
                }
            }
            else
            {
                // Hiding the label and box matches the click handler, which only reads the trace
                // code for "3512" and "3513".
                label1.Visible = false;
                T商品追溯码.Visible = false;
            }

            // The DropDownList style accepts only existing item text. Selecting the first item,
            // "项目编码", means a search key branch always matches until the user changes it.
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
        }

        /// <summary>
        /// 返回系统
        /// </summary>
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        private void B获取数据_Click(object sender, EventArgs e)
        {
            // This runs before the empty-input check, so it takes effect even when the query is
            // then abandoned.
            MyC1GridClass.C1GridQueryCs(_bs, myC1FlexGrid1);
            // Blank or whitespace-only input sends no request.
            if (string.IsNullOrWhiteSpace(T查询内容.Text))
            {
                SkqMess.Message("请录入查询内容后继续!");
                return;
            }
            dynamic sendData = new ExpandoObject();
            sendData.fixmedins_code = IybPublic._yyBm;
            // The dates come from the two pickers inside the date control, not from its Value
            // text.
            sendData.begndate = myDateTime101.dateTimePicker1.Value.ToDateString();
            sendData.enddate = myDateTime101.dateTimePicker2.Value.ToDateString();
            // The branches compare the combo text literally. If the text matches no branch, the
            // request has no search key.
            if (comboBox1.Text == "项目编码")
            {
                sendData.medins_list_codg = T查询内容.Text.Trim();
            }
            else if(comboBox1.Text=="入库单号(批次流水号)")
            {
                sendData.fixmedins_bchno = T查询内容.Text.Trim();
            }
            else if (comboBox1.Text == "医保编码")
            {
                sendData.med_list_codg = T查询内容.Text.Trim();
            }
            else if (comboBox1.Text == "就诊ID")
            {
                sendData.mdtrt_id = T查询内容.Text.Trim();
            }
            else if (comboBox1.Text == "证件号码")
            {
                sendData.certno = T查询内容.Text.Trim();
            }
            // The trace code is added only for the two interfaces that show the box, and only when
            // it is not blank. Its value is trimmed like the search text.
            if ((_innfo == "3512" || _innfo == "3513")&&!string.IsNullOrWhiteSpace(T商品追溯码.Text))
            {
                sendData.drug_trac_codg = T商品追溯码.Text.Trim();
            }

            // The payload is wrapped in an anonymous object under a property named data. The
            // interface code goes into RunInModel with an empty second argument. The result object
            // comes back through the first out parameter, and the second out is discarded.
            bool success = InterfaceMethod._runBase(new RunInModel(_innfo, "", InterfaceMethod._sign_no, new { data = sendData }), out object outData, out _);
            // On failure the method returns without calling ShowGrid, so the grid keeps whatever
            // it last showed.
            if (!success)
            {
                return;
            }

            // This is the only call to ShowGrid, and isok is always true here.
            ShowGrid(true, outData);
        }
        /// <summary>
        /// Each case pairs a response model list type with a map from response field names to
        /// Chinese headers, and AlmenixPublic.ObjectToModel converts outData into that list.
        /// ToSkqDataTable then builds the table from the map. The header texts become the column
        /// names, which is why the 有效 check below can find the column by its Chinese name.
        /// </summary>
        private void ShowGrid(bool isok, object outData)
        {
            // dt stays null for any code without a case. The 有效 filter is then skipped and the
            // grid is bound to null.
            DataTable? dt = null;
            switch (_innfo)
            {
                case "3508":
                    {
                        Dictionary<string, string> dictionary = new()
                        {
                            { "medinsProdInvNo", "机构商品库存流水号" },
                            {"medListCodg","医疗目录编码" },
                            {"medinsListCodg","医药机构目录编码" },
                            {"medinsListName","医药机构目录名称" },
                            {"fixmedinsBchno","机构批次流水号" },
                            {"manuLotnum","生产批号" },
                            {"invCnt","库存数量" },
                            {"invdate","库存日期" },
                            {"manuDate","生产日期" },
                            {"expyEnd","有效期止" },
                            {"opterName","经办人姓名" },
                            {"rid","数据唯一记录号" },
                            {"listSpItemFlag","目录特项标志" },
                            {"rxFlag","处方药标志" },
                            {"trdnFlag","拆零标志" },
                            {"memo","备注" },
                            {"updtTime","数据更新时间" },
                            {"poolareaNo","统筹区编号" },
                            {"fixmedinsCode","机构编号" },
                            {"crteOptinsNo","创建机构编号" },
                            {"crteTime","数据创建时间" },
                            {"crterName","创建人姓名" },
                            {"crterId","创建人ID" },
                            {"optinsNo","经办机构编号" },
                            {"optTime","经办时间" },
                            {"opterId","经办人ID" },
                            {"valiFlag","有效" }
                        };
                        // The map's keys are the camelCase field names of the response and the
                        // values are the grid headers. Adding a field to the grid means adding a
                        // key here.
                        dt = AlmenixPublic.ObjectToModel<List<Jxc3508Model>>(isok, outData).ToSkqDataTable(dictionary);
                        break;
                    }
                case "3509":
                    {
                        Dictionary<string, string> dictionary = new()
                        {
                            { "medinsProdInvChgNo", "机构商品库存变更流水号" },
                            {"medListCodg","医疗目录编码" },
                            {"medinsListCodg","医药机构目录编码" },
                            {"medinsListName","医药机构目录名称" },
                            {"fixmedinsBchno","机构批次流水号" },
                            {"invChgType","库存变更类型" },
                            {"cnt","数量" },
                            {"pric","单价" },
                            {"listSpItemFlag","目录特项标志" },
                            {"invChgTime","库存变更时间" },
                            {"invChgOpterName","库存变更人" },
                            {"rxFlag","处方药标志" },
                            {"trdnFlag","拆零标志" },
                            {"memo","备注" },
                            {"rid","数据唯一记录号" },
                            {"fixmedinsCode","机构编号" },
                            {"optTime","经办时间" },
                            {"opterId","经办人ID" },
                            {"updtTime","数据更新时间" },
                            {"poolareaNo","统筹区编号" },
                            {"crteOptinsNo","创建机构编号" },
                            {"crterName","创建人姓名" },
                            {"crterId","创建人ID" },
                            {"optinsNo","经办机构编号" },
                            {"opterName","经办人姓名" },
                            {"crteTime","数据创建时间" },
                            {"valiFlag","有效" }
                        };
                        // This map is used by the same conversion as the case above, but with the
                        // model for this code and its own field set.
                        dt = AlmenixPublic.ObjectToModel<List<Jxc3509Model>>(isok, outData).ToSkqDataTable(dictionary);
                        break;
                    }
                case "3510":
                    {
                        Dictionary<string, string> dictionary = new()
                        {
                            { "medinsProdPurcNo", "机构商品采购流水号" },
                            {"medListCodg","医疗目录编码" },
                            {"medinsListCodg","医药机构目录编码" },
                            {"medinsListName","医药机构目录名称" },
                            {"fixmedinsBchno","机构批次流水号" },
                            {"finlTrnsPric","最终成交单价" },
                            {"aprvno","批准文号" },
                            {"manuLotnum","生产批号" },
                            {"manuDate","生产日期" },
                            {"expyEnd","有效期止" },
                            {"purcRetnCnt","采购/退货数量" },
                            {"dyntNo","随货单号" },
                            {"splerName","供货商名称" },
                            {"splerPmtno","供应商许可证号" },
                            {"prodentpName","生产企业名称" },
                            {"purcInvoNo","采购发票号" },
                            {"purcInvoCodg","采购发票编码" },
                            {"prodRetnFlag","商品退货标志" },
                            {"prodGeayFlag","商品赠送标志" },
                            {"listSpItemFlag","目录特项标志" },
                            {"rxFlag","处方药标志" },
                            {"purcRetnStoinTime","采购/退货入库时间" },
                            {"purcRetnOpterName","采购/退货经办人姓名" },
                            {"rid","数据唯一记录号" },
                            {"memo","备注" },
                            {"fixmedinsCode","机构编号" },
                            {"updtTime","数据更新时间" },
                            {"crteTime","数据创建时间" },
                            {"poolareaNo","统筹区编号" },
                            {"crteOptinsNo","创建机构编号" },
                            {"crterName","创建人姓名" },
                            {"crterId","创建人ID" },
                            {"optinsNo","经办机构编号" },
                            {"opterName","经办人姓名" },
                            {"optTime","经办时间" },
                            {"opterId","经办人ID" },
                            {"valiFlag","有效" }
                        };
                        // The field set for this code includes supplier, invoice and return or
                        // gift flags, so this table is the widest of those with a purchase
                        // dimension.
                        dt = AlmenixPublic.ObjectToModel<List<Jxc3510Model>>(isok, outData).ToSkqDataTable(dictionary);
                        break;
                    }
                case "3511":
                    {
                        Dictionary<string, string> dictionary = new()
                        {
                            { "medinsProdSelNo", "机构商品销售流水号" },
                            {"medListCodg","医疗目录编码" },
                            {"medinsListCodg","医药机构目录编码" },
                            {"medinsListName","医药机构目录名称" },
                            {"fixmedinsBchno","机构批次流水号" },
                            {"psnName","人员姓名" },
                            {"psnNo","人员编号" },
                            {"psnCertType","人员证件类型" },
                            {"certno","证件号码" },
                            {"selRetnOpterName","销售/退货经办人姓名" },
                            {"selRetnTime","销售/退货时间" },
                            {"selRetnCnt","销售/退货数量" },
                            {"manuLotnum","生产批号" },
                            {"finlTrnsPric","最终成交单价" },
                            {"manuDate","生产日期" },
                            {"expyEnd","有效期止" },
                            {"setlId","结算ID" },
                            {"hiFeesetlType","医保费用结算类型" },
                            {"elecSupnCodg","电子监管编码" },
                            {"bilgDrName","开单医师姓名" },
                            {"prscDrCertno","开单医师证件号码" },
                            {"prscDrCertType","开单医师证件类型" },
                            {"pharPracCertNo","药师执业资格证号" },
                            {"pharCertType","药师证件类型" },
                            {"pharCertno","药师证件号码" },
                            {"pharName","药师姓名" },
                            {"rid","数据唯一记录号" },
                            {"listSpItemFlag","目录特项标志" },
                            {"rxFlag","处方药标志" },
                            {"trdnFlag","拆零标志" },
                            {"valiFlag","有效" },
                            {"memo","备注" },
                            {"optTime","经办时间" },
                            {"poolareaNo","统筹区编号" },
                            {"crteTime","数据创建时间" },
                            {"updtTime","数据更新时间" },
                            {"fixmedinsCode","机构编号" },
                            {"crteOptinsNo","创建机构编号" },
                            {"crterName","创建人姓名" },
                            {"crterId","创建人ID" },
                            {"opterId","经办人ID" },
                            {"optinsNo","经办机构编号" },
                            {"opterName","经办人姓名" }

                        };
                        // The person, settlement and pharmacist fields in this map make it the
                        // longest of the six.
                        dt = AlmenixPublic.ObjectToModel<List<Jxc3511Model>>(isok, outData).ToSkqDataTable(dictionary);
                        break;
                    }
                case "3512":
                    {
                        Dictionary<string, string> dictionary = new()
                        {
                            {"medListCodg","医疗目录编码" },
                            {"medinsListCodg","目录编码" },
                            {"medinsListName","目录名称" },
                            {"fixmedinsBchno","批次流水号" },
                            {"drugTracCodg","追溯码" },
                            {"fixmedinsCode","定点机构编号" },
                            {"valiFlag","有效" },
                            {"opterId","经办人ID" },
                            {"crterName","创建人" },
                            {"crterId","创建人ID" },
                            {"optinsNo","经办机构编号" }
                        };
                        // This map uses shorter headers such as 目录编码 and 批次流水号 than the first four
                        // codes. Code that looks up columns by header must use these exact texts.
                        dt = AlmenixPublic.ObjectToModel<List<Jxc3512Model>>(isok, outData).ToSkqDataTable(dictionary);
                        break;
                    }

                case "3513":
                    {
                        Dictionary<string, string> dictionary = new()
                        {
                            {"medListCodg","医疗目录编码" },
                            {"medinsListCodg","目录编码" },
                            {"medinsListName","目录名称" },
                            {"fixmedinsBchno","批次流水号" },
                            {"psnName","人员姓名" },
                            {"psnNo","人员编号" },
                            {"psnCertType","人员证件类型" },
                            {"certno","证件号码" },
                            {"mdtrtId","就诊ID" },
                            {"mdtrtSetlType","就诊结算类型" },
                            {"bkkpSn","记账流水号" },
                            {"drugTracCodg","追溯码" },
                            {"memo","备注" },
                            {"trdnFlag","拆零标志" },
                            {"updtTime","数据更新时间" },
                            {"opterName","经办人姓名" },
                            {"rid","数据唯一记录号" },
                            {"fixmedinsCode","机构编号" },
                            {"crteTime","数据创建时间" },
                            {"optTime","经办时间" },
                            {"opterId","经办人ID" },
                            {"crterName","创建人姓名" },
                            {"crterId","创建人ID" },
                            {"optinsNo","经办机构编号" },
                            {"valiFlag","有效" }
                        };
                        // This map adds visit and bookkeeping fields alongside 追溯码. It shares the
                        // 有效 header with every other map, so its rows are filtered the same way.
                        dt = AlmenixPublic.ObjectToModel<List<Jxc3513Model>>(isok, outData).ToSkqDataTable(dictionary);
                        break;
                    }
                default:
                    // Unlisted codes fall through with no table.
                    break;
            }

            // The 有效 column exists only when the map contains valiFlag, which all six maps do.
            if (dt != null&& dt.Columns.Contains("有效"))
            {
                // Select returns an array snapshot of the matching rows, so removing them in the
                // loop does not disturb the enumeration. Only rows whose 有效 equals '0' are
                // dropped, and any other value, including an empty one, is kept. For example, rows
                // marked 1, 0, 1 leave two rows.
                var result = dt.Select("有效='0'");
                foreach (var row in result)
                {
                    dt.Rows.Remove(row);
                }
            }
            // Rebinding through the BindingSource replaces the previous result set in one step.
            _bs.DataSource = dt;
            myC1FlexGrid1.DataSource = _bs;
            // Column widths are sized after binding so they fit the new data rather than the
            // previous query's.
            myC1FlexGrid1.AutoSizeCols();
        }
    }
}
