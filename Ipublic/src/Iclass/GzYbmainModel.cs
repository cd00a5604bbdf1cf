/*
 * Plain data holder for a Guangzhou settlement: string properties identify the person and the
 * visit, and decimal properties hold the total fee with its self-paid and fund-paid parts. It has
 * no logic; each member is a public auto-property that keeps its default (null for strings, zero
 * for decimals) until set.
 */
using SkqExtensions;

namespace Ipublic.Iclass
{
    /// <summary>
    /// 广州市的结算模型
    /// </summary>
     public class GzYbmainModel
    {
        //民族
        public string mz { get; set; }

        public string mzzyh { get; set; }

        public string grbh { get; set; }


        //人员名称
        public string xm { get; set; }

        //(性别)
        public string xb { get; set; }

        //(出生日期)
        public string csrq { get; set; }

        //接受意外险的人员证件号码
        public string sfzh { get; set; }


        //参保地
        public string cbd { get; set; }
        //专项类别
        public string zflb { get; set; }




 


        //险种类型
        public string xzlb { get; set; }

        ////病案号
        public string jzbh { get; set; }


        //就诊ID ,住院就医流水号

        public string jxbh { get; set; }
      

        //医疗费总费用   
        public decimal fyze { get; set; }

        //自费金额
        public decimal zfje { get; set; }

        //个人自负费用
        public decimal grzf { get; set; }

        //先行自付金额
        public decimal xjzf { get; set; }

        //统筹基金支出 
        public decimal tcjj { get; set; }



        /// <summary>
        /// 个人账户支出
        /// </summary>
        public decimal grzfzc { get; set; }

        //大病基金支出 



        public decimal dbjj { get; set; }

        //单位按比例附加支付金额
        public decimal dejj { get; set; }

        public decimal gwyjj { get; set; }

        public decimal ylzzjj { get; set; }



        /// <summary>
        /// The parameterless constructor leaves every property at its default value.
        /// </summary>
        public GzYbmainModel() {
        }
    }
}
