/*
 * Keeps one process-wide configuration, a YbSetModel chosen from the fixed YbSetData table by its
 * ShengShi value. The _ybSetModel property fills it on first read through the private GetYbSet().
 * That method returns a blank placeholder when ZnIgdjm.ini is absent from the startup folder.
 * Otherwise it matches the saved setting against the table and, when nothing matches, opens
 * FrmYbSet医保设置. The public GetYbSet(ss) replaces the current entry, and all these paths read or
 * write the one static ybSetModel field.
 */
using System.Collections.Generic;
using SkqExtensions;
using System.IO;
using System.Windows.Forms;
using ZnCommon.ClassSySet;
using ZnHisInterface.Enum;

namespace ZnHisInterface.YbSeting
{
    public class YbSetClass
    {
        /// <summary>
        /// Backing field shared by the property, both GetYbSet overloads and, through GetYbSet(ss),
        /// the dialog; it stays null until the first lookup succeeds.
        /// </summary>
        private static YbSetModel ybSetModel = null;

        public static YbSetModel _ybSetModel
        {
            get
            {
                // Only a null field triggers loading, so a load that ends with a cancelled dialog
                // leaves it null and the next read runs GetYbSet() again, possibly showing the
                // dialog once more. The blank placeholder is non-null and is kept.
                if (ybSetModel == null)
                {
                    ybSetModel = GetYbSet();
                }
                return ybSetModel;
            }
            // The setter only stores the value and never loads, so GetYbSet(ss) can assign through
            // it while GetYbSet() is still running without re-entering it.
            set => ybSetModel = value;
        }

        /// <summary>
        /// 按省市设置当前医保配置
        /// </summary>
        /// <returns></returns>
        public static bool GetYbSet(string ss)
        {
            // List.Find compares ShengShi with ordinal string equality and returns the first
            // match, or null; the result is the table's own instance, not a new one.
            var data = YbSetData.Find(f => f.ShengShi == ss);
            // When no entry matches, the message is shown and the current configuration is left as
            // it was; the caller learns of the failure only through the false return.
            if (data == null)
            {
                SkqMess.Message("没有找到医保所有省市");
            }
            else
            {
                _ybSetModel = data;
            }

            return data != null;
        }


        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        private static YbSetModel GetYbSet()
        {
            YbSetModel model;
            // The ini file's presence is the only test for whether any regional configuration
            // applies; without it, every field of the placeholder is empty and InterfaceType is
            // iNull, unlike table entries, whose unset properties are null.
            if (!File.Exists(Application.StartupPath + "\\ZnIgdjm.ini"))
            {
                model = new YbSetModel
                {
                    ShengShi = "",
                    JsUrl = "",
                    EcUrl = "",
                    InterfaceType = YbTypeEnums.iNull
                };
                return model;
            }

            // The strvalue1 of the "医保设置" setting must hold exactly one of the ShengShi strings in
            // YbSetData, or the lookup below finds nothing.
            var set = SySetClass.GetSySetModel("医保设置");

            // For example, a saved strvalue1 equal to "陕西省西安市" returns the ybShanXiSheng entry
            // that has only JsUrl set, while an empty or unlisted value leads to the dialog.
            model = YbSetData.Find(f => f.ShengShi == set.strvalue1);
            if (model == null)
            {
                // The dialog lets the user pick a region; GetYbSet(ss) makes it the current one, which
                // is returned (still null when the dialog is cancelled).
                FrmYbSet医保设置 frmYbSet医保设置 = new FrmYbSet医保设置(); 
                frmYbSet医保设置.ShowDialog();
                frmYbSet医保设置.Dispose();
                // Reads the field rather than the property: while the field is still null, the
                // property's getter would call GetYbSet() again and reopen the dialog.
                model = ybSetModel;
            }

            return model;

        }
        #region 存放医保'省市'的链接

        /// <summary>
        /// 存放医保'省市'的链接
        /// </summary>
        internal static readonly List<YbSetModel> YbSetData = new List<YbSetModel>
            {
                new YbSetModel
                {
                    // Several regions share an InterfaceType and differ only in their addresses.
                    // Because Find returns the first hit, the ShengShi values must stay distinct;
                    // every entry here currently has a different one.
                    InterfaceType=YbTypeEnums.ybHebeisheng,
                    ShengShi = "河北省邢台市",
                    JsUrl = "http://10.27.189.18/ebus/rio_fsi",
                    EcUrl = "http://10.27.189.20:10080/localcfc/api/hsecfc/localQrCodeQuery",
                    YmfQueryUrl="http://10.27.190.18/localcfc",
                    YmfZhiFuUrl="http://10.27.190.18/icbc/prod"
                },
                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybHebeisheng,
                    ShengShi = "河北省衡水市",
                    JsUrl = "http://172.18.0.60/ebus/rio_fsi",
                    EcUrl = "http://172.18.0.47/localcfc/api/hsecfc/localQrCodeQuery",
                    YmfQueryUrl="http://ld.heb.hsip.gov.cn/localcfc",
                    YmfZhiFuUrl="http://ld.heb.hsip.gov.cn/icbc/prod"
                },
                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybHebeisheng,
                    ShengShi = "河北省沧州市",
                  JsUrl = "http://172.16.1.122/ebus/rio_fsi",
                    EcUrl = "http://inner.getway.ylbzj.hebei.gov.cn/ebus/rio_fsi/fsi/api/hsecfc/localQrCodeQuery",
                    YmfQueryUrl="http://172.16.1.64:8080/localcfc",
                    YmfZhiFuUrl="http://172.16.1.64:80/icbc/prod"
                },
                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybGanSuSheng,
                    ShengShi = "甘肃省兰州市",
                    JsUrl = "http://10.126.34.90/prd/hsa/hgs/{交易编号}",
                    EcUrl = "http://10.126.32.32:8080/localcfc/api/hsecfc/localQrCodeQuery",
                    CardUrl = "http://10.126.34.69/hsa-hgs-adapt/api/card/initDll",
                    CardUser = "620100620103|10.126.34.69:80"
                },
                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybGuangDongSheng,
                    ShengShi = "广东省佛山市",
                    JsUrl = "http://hosp.gd.hsip.gov.cn/ebus/gdyb_api/prd/hsa/hgs/{交易编号}",
                    CardUrl = "http://igb.hsa.gdgov.cn/gdyb_api/prd/api/card/initDll",
                    CardUser = "430200190101"
                },
                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybGuangDongSheng,
                    ShengShi = "广东省肇庆市",
                    JsUrl = "http://hosp.gd.hsip.gov.cn/ebus/gdyb_api/prd/hsa/hgs/{交易编号}",
                    CardUrl = "http://igb.hsa.gdgov.cn/gdyb_api/prd/api/card/initDll",
                    CardUser = "430200190101",

                },
                new YbSetModel
                {
                      InterfaceType=YbTypeEnums.ybSydeLiaSheng,
                    ShengShi = "贵州省毕节市",
                    JsUrl = "http://10.110.58.120:30080/2a64ff61-5d79-492b-89db-00dae7961962",
                    EcUrl = "http://10.110.17.245:8080/localcfc/api/hsecfc/localQrCodeQuery"
                },

                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybHuBeiSheng,
                    ShengShi = "湖北省襄阳市"
                },
                new YbSetModel
                {
                    InterfaceType=YbTypeEnums.ybHuNanSheng,
                    ShengShi = "湖南省衡阳市",
                    JsUrl = "http://10.93.33.229:20001/isp-api/powercsb/*",
                    CardUrl = "http://10.93.32.89:20001/hsa-hgs-adapt/api/card/initDll",
                    CardUser = "620100430426|10.93.32.89:20001"
                },
                new YbSetModel
                {
                       InterfaceType=YbTypeEnums.ybLiaoNingSheng,
                    ShengShi = "辽宁省鞍山市",
                    JsUrl = "http://10.43.93.249:8086/hss/api/hiinterface",
                    EcUrl = "http://10.43.93.249:8086/localcfc/api/hsecfc/localQrCodeQuery",
                    ChuFangUrl = "http://10.43.93.249:22245/hsa-net-phac-rx-wpi"
                },
                new YbSetModel
                {
                      InterfaceType=YbTypeEnums.ybShanDongSheng,
                    ShengShi = "山东省滨州市",
                    JsUrl = "http://10.78.97.35:8030/hsu/mihs/MihsServlet",
                    EcUrl = "http://10.78.97.35:8046/cherry/common/localcfc/api/hsecfc/localQrCodeQuery"
                },
                new YbSetModel
                {
                       InterfaceType=YbTypeEnums.ybShanXiXinZhou,
                    ShengShi = "山西省忻州市",
                    JsUrl = "http://10.30.20.198:80/mbs-fsi/web/api/fsi/callService"
                },
                new YbSetModel
                {
                       InterfaceType=YbTypeEnums.ybShanXiSheng,
                    ShengShi = "陕西省安康市",
                    JsUrl = "http://10.37.128.34:80",
                    ChuFangUrl = "http://10.37.128.40:8083/epc/api"
                },
                new YbSetModel
                {
                      InterfaceType=YbTypeEnums.ybShanXiSheng,
                    ShengShi = "陕西省西安市",
                    JsUrl = "http://10.37.128.34:80"
                },
                new YbSetModel
                {
                      InterfaceType=YbTypeEnums.ybSiChuanSheng,
                    ShengShi = "四川省成都市",
                    JsUrl = "http://10.109.103.61:8080/mss/web/api/fsi/callService/"
                },
                new YbSetModel
                {
                       InterfaceType=YbTypeEnums.nhChongQing,
                    ShengShi = "重庆市",
                },
                // Regions of the older plug-ins (they read their addresses from ZnIgdjm.ini)
                new YbSetModel { InterfaceType = YbTypeEnums.FenvoTra, ShengShi = "安徽省" },
                new YbSetModel { InterfaceType = YbTypeEnums.nhBeiLiu, ShengShi = "广西北流市" },
                new YbSetModel { InterfaceType = YbTypeEnums.nhSydeLia, ShengShi = "贵州省新农合" },
                new YbSetModel { InterfaceType = YbTypeEnums.nhShanXiSheng, ShengShi = "陕西省新农合" },
                new YbSetModel { InterfaceType = YbTypeEnums.ybIxdaFen, ShengShi = "福建省" },
                new YbSetModel { InterfaceType = YbTypeEnums.ybGuangXi, ShengShi = "广西壮族自治区" },
                new YbSetModel { InterfaceType = YbTypeEnums.ybBelsaNex, ShengShi = "ybBelsaNex" },
                new YbSetModel { InterfaceType = YbTypeEnums.ybHenanLuohe, ShengShi = "河南省漯河市" },
                new YbSetModel { InterfaceType = YbTypeEnums.ybTorraLia, ShengShi = "ybTorraLia" },
            };
        #endregion

    }

    /// <summary>
    /// Plain data holder with no validation; each string property is null unless an initializer
    /// sets it.
    /// </summary>
    public class YbSetModel
    {
        /// <summary>
        /// Lookup key for both GetYbSet overloads, matched only by exact string equality.
        /// </summary>
        public string ShengShi { get; set; }

        public string JsUrl { get; set; }
        public string EcUrl { get; set; }



        public string CardUrl { get; set; }

        public string CardUser { get; set; }
        public string ChuFangUrl { get; set; }

        /// <summary>
        /// Every entry in YbSetData sets it explicitly; the placeholder built when the ini file is
        /// missing uses iNull.
        /// </summary>
        public YbTypeEnums InterfaceType { get; set; }

        /// <summary>
        /// Set only on the first three table entries; every other entry leaves it and YmfZhiFuUrl
        /// null.
        /// </summary>
        public string YmfQueryUrl { get; set; }
        public string YmfZhiFuUrl { get; set; }

    }
}
