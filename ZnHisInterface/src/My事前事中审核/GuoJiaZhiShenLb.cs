/*
 * Returns the fixed list of pre-event audit categories, as code/label pairs, for inpatient or
 * outpatient use. The outpatient list depends on the shared IhisClass._isZsjs flag.
 */
using System.Collections.Generic;
using ZnCommon.enums;
using ZnCommon.Model;
using ZnHisInterface.SfClass;

namespace ZnHisInterface.My事前事中审核
{
    public class GuoJiaZhiShenLb
    {
        /// <summary>
        ///  获取国家审计数据分析类别 住院门诊互用
        /// </summary>
        /// <param name="lx">门诊住院类型</param>
        /// <returns></returns>
        public static List<DictModel> GetGjybMxshfx(DwlxEnum lx)
        {
            // Any other lx value returns this empty list, so callers get an empty list, never
            // null.
            List<DictModel> dlstList = new List<DictModel>();

            if (lx == DwlxEnum.住院)
            {
                dlstList = new List<DictModel> {
                    new DictModel("3101.3","事前：住院登记"),
                    new DictModel("3101.4","事前：住院收费登记"),
                    new DictModel("3101.5","事前：住院执行医嘱"),
                    new DictModel("3101.8","事前：住院结算"),
                };
            }
            else if (lx == DwlxEnum.门诊)
            {
                // When the flag is set, the outpatient list has four entries; otherwise it has
                // only 3101.10.
                if (IhisClass._isZsjs)
                {
                    dlstList = new List<DictModel> {
                        new DictModel("3101.1","事前：门诊挂号"),
                        new DictModel("3101.2","事前：门诊收费登记"),
                        new DictModel("3101.4","事前：住院收费登记"),
                        new DictModel("3101.6","事前：门诊结算"),
                    };
                }
                else
                {
                    dlstList = new List<DictModel> {
                        new DictModel("3101.10","事前：购药划卡"),
                    };
                }
            }
            return dlstList;
        }
    }
}
