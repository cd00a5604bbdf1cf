namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// These four values are sent to yh_call in this order; the last three are written back by the
    /// component. An appcode below zero means failure.
    /// </summary>
    public class YhScallModel
    {
        /// <summary>
        /// 输入信息
        /// </summary>
        public string ls_in_data { get; set; }

        /// <summary>
        /// 输出信息
        /// </summary>
        public string ls_out_data { get; set; }

        /// <summary>
        /// 返回标识
        /// </summary>
        public int appcode { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string AppMessage { get; set; }
    }
}
