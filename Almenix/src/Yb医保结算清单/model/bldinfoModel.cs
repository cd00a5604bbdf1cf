namespace Almenix.Yb医保结算清单.model
{
    public class BldinfoModel
    {
        /// <summary>
        /// 必填	数值型	成分指标(血型)
        /// </summary>
        public string bld_cat
        {
            get;
            set;
        }
        /// <summary>
        /// 输血量
        /// </summary>
        public string bld_amt
        {
            get;
            set;
        }
        /// <summary>
        /// 必填	字典表	血液项目编码
        /// </summary>
        public string bld_unt
        {
            get;
            set;
        }

    }
}
