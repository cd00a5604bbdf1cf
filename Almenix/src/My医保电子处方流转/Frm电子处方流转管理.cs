namespace Almenix.My医保电子处方流转
{
    /// <summary>
    /// 电子处方流转管理 for the interface types other than 门诊双通道: the same gj_dzcf list, editor,
    /// withdrawal and query as Frm双通道电子处方管理, which holds the whole screen.
    /// </summary>
    public class Frm电子处方流转管理 : Frm双通道电子处方管理
    {
        public Frm电子处方流转管理(string czy) : base(czy)
        {
            Text = "电子处方流转管理";
        }
    }
}
