using znproc.frm;

namespace ZnJfgl
{
    /// <summary>
    /// 计费管理主界面（系统代码 FF、ZF）：与 FrmZnMain 相同，导航按钮的界面在 asmName 程序集里找
    /// </summary>
    public class Frm主界面_Main : FrmZnMain
    {
        public Frm主界面_Main(string sysEn, string asmName)
        {
            _asmName = asmName;
            Name = "Frm主界面_Main";
            Text = string.Format("{0}[{1}]", Text, sysEn);
        }
    }
}
