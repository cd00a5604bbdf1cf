/*
 * Decides, feature by feature, whether this installation enables it by matching the configured
 * hospital code IybPublic._yyBm and the insurance interface type in YbSetClass._ybSetModel against
 * fixed lists. Each of the nine static properties pairs with a private static flag and evaluates
 * its condition lazily when read. Once a getter finds its condition true, the flag stays true and
 * later reads skip the check. A false result is recomputed on every read, so reading before the
 * hospital code or interface type is loaded does not lock in false.
 */
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix
{
    /// <summary>
    /// 指定医院注册的方法 
    /// </summary>
    public class GuojiaRegister
    {
        #region 成员变量
        /// <summary>
        /// These process-wide backing flags mean "not yet found true" when false, so a false value
        /// triggers re-evaluation rather than acting as a cached negative.
        /// </summary>
        private static bool isRegisterDianZiBingLi;
        private static bool isRegisterZhuiSuMa;
        private static bool isRegisterShuaLian;
        private static bool isRegisterChuFangLiuZhuan;
        private static bool isRegisterYskhztcx;
        private static bool isRegisterYiMaFu;
        private static bool isRegisterShengFeiJianShuJuCaiJi;
        private static bool isRegisterJiShiJieSuan;
        private static bool isRegisterDianZiQianBao;
        #endregion

        #region 属性

        public static bool IsRegisterDianZiBingLi
        {
            get
            {
                // Only a false flag re-runs the check, so a true set through the setter sticks. A
                // false set is overridden on the next read if the hospital code still matches.
                if (!isRegisterDianZiBingLi)
                {
                    isRegisterDianZiBingLi = IybPublic._yyBm == "H13112500921";
                }

                return isRegisterDianZiBingLi;
            }
            set
            {
                isRegisterDianZiBingLi = value;
            }
        }

        public static bool IsRegisterZhuiSuMa
        {
            get
            {
                if (!isRegisterZhuiSuMa)
                {
                    // Any of eight interface types enables this. One hospital code also enables it
                    // whatever the interface type is.
                    isRegisterZhuiSuMa = (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.珠海市金湾区 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广州市 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.河源市龙川县 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.河源市 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.珠海市斗门区 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.肇庆市四会市 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.佛山市三水区 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.佛山市南海区) || IybPublic._yyBm == "H44060601222";
                }

                return isRegisterZhuiSuMa;
            }
            set
            {
                isRegisterZhuiSuMa = value;
            }
        }

        public static bool IsRegisterShuaLian
        {
            get
            {
                if (!isRegisterShuaLian)
                {
                    // This check uses only the hospital code against six codes and never consults
                    // the interface type.
                    isRegisterShuaLian = IybPublic._yyBm == "H13052700130" || IybPublic._yyBm == "H13112500921" || IybPublic._yyBm == "H13053400142" || IybPublic._yyBm == "H13053300401" || IybPublic._yyBm == "H37160200398" || IybPublic._yyBm == "H37160201563";
                }

                return isRegisterShuaLian;
            }
            set
            {
                isRegisterShuaLian = value;
            }
        }

        public static bool IsRegisterChuFangLiuZhuan
        {
            get
            {
                if (!isRegisterChuFangLiuZhuan)
                {
                    // Interface type 广州市 enables this for every hospital. Under any other type,
                    // one of three hospital codes is required.
                    isRegisterChuFangLiuZhuan = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广州市 || IybPublic._yyBm == "H61090200081" || IybPublic._yyBm == "H21030300282" || IybPublic._yyBm == "H13112500921";
                }

                return isRegisterChuFangLiuZhuan;
            }
            set
            {
                isRegisterChuFangLiuZhuan = value;
            }
        }

        public static bool IsRegisterYskhztcx
        {
            get
            {
                if (!isRegisterYskhztcx)
                {
                    // Two hospital codes enable this, and the interface type is ignored.
                    isRegisterYskhztcx = IybPublic._yyBm == "H13112500921" || IybPublic._yyBm == "H13092906188";
                }

                return isRegisterYskhztcx;
            }
            set
            {
                isRegisterYskhztcx = value;
            }
        }
        public static bool IsRegisterYiMaFu
        {
            get
            {
                if (!isRegisterYiMaFu)
                {
                    // Six hospital codes enable this. Four of them also appear in the
                    // IsRegisterShuaLian list, so those hospitals get both features.
                    isRegisterYiMaFu = IybPublic._yyBm == "H13112500921" || IybPublic._yyBm == "H13092906188" || IybPublic._yyBm == "H13053400142" || IybPublic._yyBm == "H13053300401" || IybPublic._yyBm == "H13052700130" || IybPublic._yyBm == "H13053400249";
                }

                return isRegisterYiMaFu;
            }
            set
            {
                isRegisterYiMaFu = value;
            }
        }
        /// <summary>
        /// 是否需要注册省肺检数据采集
        /// </summary>
        public static bool IsRegisterShengFeiJianShuJuCaiJi
        {
            get
            {
                if (!isRegisterShengFeiJianShuJuCaiJi)
                {
                    // Two hospital codes enable this, and both also appear in the
                    // IsRegisterShuaLian list.
                    isRegisterShengFeiJianShuJuCaiJi = IybPublic._yyBm == "H13052700130" || IybPublic._yyBm == "H13112500921";
                }

                return isRegisterShengFeiJianShuJuCaiJi;
            }
            set
            {
                isRegisterShengFeiJianShuJuCaiJi = value;
            }
        }
        public static bool IsRegisterJiShiJieSuan
        {
            get
            {
                if (!isRegisterJiShiJieSuan)
                {
                    // Both parts must hold. With interface type 珠海市金湾区 and hospital code
                    // "H61011701603" the result is false, and any other interface type gives false
                    // whatever the code.
                    isRegisterJiShiJieSuan = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.珠海市金湾区 && IybPublic._yyBm != "H61011701603";
                }

                return isRegisterJiShiJieSuan;
            }
            set
            {
                isRegisterJiShiJieSuan = value;
            }
        }

        public static bool IsRegisterDianZiQianBao
        {
            get
            {
                if (!isRegisterDianZiQianBao)
                {
                    // This depends only on the interface type, so it is true for every hospital
                    // configured as 珠海市金湾区. Unlike IsRegisterJiShiJieSuan, it has no hospital
                    // exclusion.
                    isRegisterDianZiQianBao = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.珠海市金湾区;
                }

                return isRegisterDianZiQianBao;
            }
            set
            {
                isRegisterDianZiQianBao = value;
            }
        }

        #endregion
    }
}
