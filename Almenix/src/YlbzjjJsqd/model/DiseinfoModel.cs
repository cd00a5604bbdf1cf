/*
 * Holds one diagnosis record as four public strings, set together by the constructor and
 * changeable afterwards.
 */
namespace Almenix.YlbzjjJsqd.model
{
    public class DiseinfoModel
    {
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 诊断代码
        /// </summary>
        public string diag_code { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string diag_name { get; set; }
        /// <summary>
        /// 入院病情
        /// </summary>
        public string adm_cond_type { get; set; }

        /// <summary>
        /// Stores each argument as given, in parameter order, with no check, so nulls and empty
        /// strings pass through.
        /// </summary>
        public DiseinfoModel(string diag_type, string diag_code, string diag_name, string adm_cond_type)
        {
            this.diag_type = diag_type;
            this.diag_code = diag_code;
            this.diag_name = diag_name;
            this.adm_cond_type = adm_cond_type;
        }

    }
}
