using ZnCommon.ZnClass;

namespace znproc.frm
{
    /// <summary>
    /// Edits the front page's fee links (tb_blfy): each fee box of the front page (blname) and the
    /// HIS fee kinds (jsgs, separated by |) summed into it.
    /// </summary>
    public class Frm费用设置 : FrmRowsEdit
    {
        public Frm费用设置() : base("费用关联编辑")
        {
            ShowRows(MySql.GetDataTable("*", "tb_blfy", "1=1", "ID"), "blname", "首页费用项", "jsgs", "HIS费用类型(|分隔)");
        }
    }
}
