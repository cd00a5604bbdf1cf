/*
 * Paging bar for a record list: the host supplies totals through _pageModel and receives (page
 * number, page size) requests through the _dataRefresh callback. Every way of changing the page
 * ends in B刷新数据_Click. The first/previous/next/last buttons change TpageNnum.Value, whose
 * ValueChanged event runs the query; a size choice or Enter does the same. After each request
 * ControlEnabled turns the navigation buttons on or off from the current page and the model's page
 * count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.Properties;

namespace ZnHisInterface.MyPage {
    /// <summary>
    /// 分页控件v1.0
    /// </summary>
    public partial class MyPage : UserControl {

        public delegate void DataRefresh(int pageNnum, int pageSize);

        /// <summary>
        /// Called with the requested page and size; if unset, a refresh only updates the buttons.
        /// </summary>
        public MyPage.DataRefresh _dataRefresh { get; set; }

        private PageModel pageModel;

        /// <summary>
        /// 获取或设置分页Model
        /// </summary>
        public PageModel _pageModel {
            get { return pageModel; }
            // Updates the totals label and caps the page box at the model's page count; a null
            // value is stored but leaves the display unchanged.
            set {
                pageModel = value;
                if(pageModel != null) {
                    // With no records the cap stays at 1, the box's minimum, so page 1 remains a
                    // valid value.
                    if(pageModel.recordCounts < 1) {
                        label2.Text = "共 0 条记录（共 0 页）";
                        TpageNnum.Maximum = decimal.One;
                    } else {
                        label2.Text = string.Format("　共 {0} 条记录（共 {1} 页）", pageModel.recordCounts, pageModel.pages);
                        TpageNnum.Maximum = pageModel.pages;
                    }
                }
            }
        }

        //控件初始化
        public MyPage() {
            InitializeComponent();
            // The field is always null at this point, so a default model of 200 rows per page,
            // page 1, is assigned; the setter shows zero records and caps the page box at 1.
            if(_pageModel == null) {
                _pageModel = new PageModel { recordCounts = 0, pages = 0, pageSize = 200, pageNum = 1 };
            }
            TpageSize.Text = _pageModel.pageSize.ToString();
            TpageNnum.Text = _pageModel.pageNum.ToString();
            ControlEnabled();
        }

        //刷新数据
        private void B刷新数据_Click(object sender, EventArgs e) {
            // Value, not Text: inside ValueChanged the box still shows the previous page.
            int pageNnum = (int)TpageNnum.Value;
            // A size that converts to 0 is rejected by the check below.
            int pageSize = TpageSize.Text.ToInt();
            if(pageNnum == 0) {
                SkqMess.Message("请输入页码!");
                return;
            }
            if(pageSize == 0) {
                SkqMess.Message("请选择或录入每页条数!");
                return;
            }
            if(_dataRefresh != null) {
                _dataRefresh(pageNnum, pageSize);
            }
            // Runs after the callback, so a model the host assigns inside it is already used for
            // the button states.
            ControlEnabled();
        }

        //选择每页条数
        private void TpageSize_SelectedIndexChanged(object sender, EventArgs e) {
            B刷新数据_Click(null, null);
        }

        //选择页码
        private void TpageNnum_ValueChanged(object sender, EventArgs e) {
            B刷新数据_Click(null, null);
        }

        //按钮可用
        private void ControlEnabled() {
            // Example: pages 5 and current page 5 enable first/previous and disable next/last;
            // when the model is null the lifted comparison is false and next/last stay off.
            B首页.Enabled = TpageNnum.Value > decimal.One;
            B上一页.Enabled = TpageNnum.Value > decimal.One;
            B下一页.Enabled = TpageNnum.Value < _pageModel?.pages;
            B尾页.Enabled = TpageNnum.Value < _pageModel?.pages;
        }

        //回车
        private void TpageSize_KeyPress(object sender, KeyPressEventArgs e) {
            // 13 is Enter; marking it handled stops the box from processing the key further, and
            // the query runs with the typed values.
            if(e.KeyChar == 13) {
                e.Handled = true;
                B刷新数据_Click(null, null);
            }
        }

        //首页
        private void B首页_Click(object sender, EventArgs e) {
            // Changing Value raises ValueChanged, which runs the query; clicking while already on
            // page 1 changes nothing and sends no request.
            TpageNnum.Value = decimal.One;
        }

        //上一页
        private void B上一页_Click(object sender, EventArgs e) {
            if(TpageNnum.Value > decimal.One) {
                TpageNnum.Value--;
            }
        }

        //下一页
        private void B下一页_Click(object sender, EventArgs e) {
            // A null model or zero pages falls to page 1; otherwise the page moves up by one but
            // never past the page count, which the setter also made the box's maximum.
            if(_pageModel?.pages > 0) {
                if((decimal)_pageModel.pages > TpageNnum.Value) {
                    TpageNnum.Value++;
                } else {
                    TpageNnum.Value = _pageModel.pages;
                }
            } else {
                TpageNnum.Value = decimal.One;
            }
        }

        //尾页
        private void B尾页_Click(object sender, EventArgs e) {
            // Jumps to the page count, or to page 1 when the model is null or has no pages.
            if(_pageModel?.pages > 0) {
                TpageNnum.Value = _pageModel.pages;
            } else {
                TpageNnum.Value = decimal.One;
            }
        }
    }

    /// <summary>
    /// Of these properties MyPage reads or writes only recordCounts, pages, pageSize and pageNum.
    /// </summary>
    public class PageModel {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>  
        public int pages { get; set; }
        /// <summary>
        /// 是否为第一页
        /// </summary>
        public bool firstPage { get; set; }
        /// <summary>
        /// 是否为最后一页
        /// </summary>
        public bool lastPage { get; set; }
        /// <summary>
        /// 当前页面大小
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 当前页面第一个元素在数据库中的行号
        /// </summary>
        public int startRow { get; set; }
        /// <summary>
        /// 当前页面最后一个元素在数据库中的行号
        /// </summary>
        public int endRow { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageNum { get; set; }
    }
}
