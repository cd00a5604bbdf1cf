/*
 * Shows a data source in a read-only grid under a given caption. The constructor stores the data
 * and title, and the Load handler binds them.
 */
using System;
using System.Windows.Forms;

namespace Almenix.MyForm
{
    public partial class FrmShowModel : Form
    {
        private readonly object _dataObj;
        private readonly bool _isCustomize;

        /// <summary>
        ///     显示结果窗体
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="dataObj">数据源</param>
        public FrmShowModel(string caption, object dataObj, bool isCustomize = false)
        {
            _dataObj = dataObj;
            InitializeComponent();
            Text = caption;
            _isCustomize = isCustomize;
        }

        #region Ui事件

        private void FrmShowModel_Load(object sender, EventArgs e)
        {
            // In customize mode nothing is bound here, so the grid keeps its designer settings and
            // stays empty until something else fills the public grid field.
            if (!_isCustomize)
            {
                myC1FlexGrid1.DataSource = _dataObj;
                myC1FlexGrid1.AllowEditing = false;
                myC1FlexGrid1.AutoSizeCols();
            }

        }
        #endregion
    }
}
