/*
 * Builds request parameters and result tables for an external insurance-center interface, and
 * hands them to a single shared HisInterfac instance that performs every call. The GZ_YBMAIN
 * column map is built lazily on first read. GetScCfq and UpScCfq produce a prescription-detail
 * schema and a matching value map that line up key for key. The download, settlement and catalogue
 * methods fill a Hashtable with dates, the operator name or the output file, and then call the
 * matching GetYbNN method with a transaction code string. Results come back either as a return
 * value or through a caller-owned DataTable or DataRow passed by ref.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnCommon.ZnClass;
using Ipublic.Iclass;
using WeldeDor.EldeRex;

namespace ZnybIybBelsaNex.MyClass
{
    /// <summary>
    /// 公用参数
    /// </summary>
    public class MyClass
    {
        /// <summary>
        /// This one static instance is shared by every method here. Its _czyxm field supplies the
        /// aae011 operator value, _downFile supplies the outputfile path, and _dtGZ_YBDMB is the
        /// code table that GetZffs filters.
        /// </summary>
        private static readonly HisInterfac _hisInterfac = new HisInterfac();

        #region 公用参数

        /// <summary>
        /// 公用参数;
        /// </summary>
        private static Hashtable hsGZ_YBMAIN;

        /// <summary>
        /// 公用参数
        /// </summary>
        public static Hashtable _hsGZ_YBMAIN
        {
            get
            {
                // The map is rebuilt when the cache is null or has no entries. Assigning null or
                // an empty Hashtable through the setter therefore makes the next read return the
                // default map again, not the empty one.
                if (hsGZ_YBMAIN == null || hsGZ_YBMAIN.Count == 0)
                {
                    hsGZ_YBMAIN = GetHsGZ_YBMAIN();
                }
                return hsGZ_YBMAIN;
            }
            set
            {
                hsGZ_YBMAIN = value;
            }
        }

        /// <summary>
        /// Maps lower-case GZ_YBMAIN column names (the keys) to center field names (the values).
        /// Some pairs rename, such as prm_yka103 to aaz216 or prm_akc021 to aae140, and others map
        /// to themselves, such as mz or nums. The //TB_ZD and //TB_HISZYHZ markers group the keys.
        /// A default Hashtable compares keys case-sensitively, so lookups must use the lower-case
        /// form.
        /// </summary>
        private static Hashtable GetHsGZ_YBMAIN()
        {
            #region 列描述

            //MZ              [CHAR](6)      
            //ZY_ZYH          [CHAR](16)     
            //PRM_AAC001      [CHAR](30)     
            //PRM_AKC190      [CHAR](35)     
            //PRM_YKA103      [CHAR](4)      
            //PRM_AKA130      [CHAR](50)     
            //PRM_HISBH       [CHAR](20)     
            //PRM_YKD519      [CHAR](1)      
            //PRM_YKB065      [CHAR](1)      
            //PRM_YAB003      [CHAR](30)     
            //PRM_AAC003      [CHAR](3)      
            //PRM_AAC004      [CHAR](1)      
            //PRM_AAC002      [CHAR](18)     
            //PRM_AAB001      [CHAR](10)     
            //PRM_AAB004      [CHAR](50)     
            //PRM_AKC023      [CHAR](4)      
            //PRM_AAC006      [CHAR](30)     
            //PRM_AAE011      [CHAR](30)     
            //PRM_AAE036      [DATETIME](8)  
            //PRM_YKA055      [CHAR](30)     
            //PRM_YKA056      [CHAR](100)    
            //PRM_YKA057      [CHAR](3)      
            //PRM_YKA111      [CHAR](99)     
            //PRM_YKA058      [CHAR](99)     
            //PRM_AKC087      [CHAR](16)     
            //PRM_YKA065      [CHAR](40)     
            //PRM_YKA248      [CHAR](6)      
            //PRM_YKA062      [CHAR](70)     
            //PRM_YKE030      [CHAR](50)     
            //PRM_003         [CHAR](50)     
            //PRM_004         [CHAR](2)      
            //PRM_005         [CHAR](1)      
            //PRM_006         [CHAR](1)      
            //PRM_007         [CHAR](1)      
            //PRM_008         [CHAR](30)     
            //PRM_009         [CHAR](30)     
            //PRM_001         [CHAR](20)     
            //PRM_002         [CHAR](20)     
            //PRM_YKB037      [CHAR](4)      
            //PRM_YKA316      [CHAR](10)     
            //PRM_AKC021      [CHAR](2)      
            //PRM_YKC120      [CHAR](10)     
            //PRM_YAB139      [CHAR](4)      
            //PRM_YKC280      [DATETIME](8)  
            //PRM_YKC281      [DATETIME](8)  
            //PRM_YKA054      [CHAR](1)      
            //PRM_YAE366      [CHAR](10)     
            //PRM_YKD523      [CHAR](4)      
            //PRM_YKD524      [CHAR](4)      
            //NUMS            [INT]          
            //PRM_YKA110      [CHAR](4)      
            //JS              [CHAR](1)      
            //YDBZ            [CHAR](1)
            //AKA026          [char](2)    
            //YKA027          [char](200)   
            //AKA112          [char](4)    
            //YKA060          [char](100)   
            //YKA061          [char](100)   
            //YKA062          [char](10)    
            //YKA063          [char](20)    
            //BKE034          [char](20)    
            //cke034          [varchar](20) 

            #endregion

            return new Hashtable()
                       {
                           //TB_ZD
                           {"mz", "mz"},
                           {"zy_zyh", "zy_zyh"},
                           {"prm_aac001", "aac001"},
                           {"prm_akc190", "akc190"},
                           {"prm_yka103", "aaz216"},
                           {"prm_aka130", "aka130"},
                           {"prm_hisbh", "prm_hisbh"},
                           {"prm_ykd519", "prm_ykd519"},
                           {"prm_ykb065", "ykb065"},
                           {"prm_yab003", "aab034"},
                           {"prm_aac003", "aac003"},
                           {"prm_aac004", "aac004"},
                           {"prm_aac002", "aac002"},
                           {"prm_aab001", "aab001"},
                           {"prm_aab004", "aab003"},
                           {"prm_akc023", "yke112"},
                           {"prm_aac006", "aac006"},
                           {"prm_aae011", "aae011"},
                           {"prm_aae036", "prm_aae036"},
                           {"prm_yka055", "akc264"},
                           {"prm_yka056", "akc228"},
                           {"prm_yka057", "akb081"},
                           {"prm_yka111", "yka319"},
                           {"prm_yka058", "prm_yka058"},
                           {"prm_akc087", "ykc107"},
                           {"prm_yka065", "ake034"},
                           {"prm_yka248", "ake039"},
                           {"prm_yka062", "ake029"},
                           {"prm_yke030", "ake035"},
                           {"prm_003", "ake026"},
                           {"prm_004", "ake043"},
                           {"prm_005", "ake042"},
                           {"prm_006", "ake032"},
                           {"prm_007", "ake041"},
                           {"prm_008", "yle001"},
                           {"prm_009", "ame001"},
                           {"prm_001", "yka318"},
                           {"prm_002", "yka133"},
                           {"prm_ykb037", "ykb037"},
                           {"prm_yka316", "yka316"},
                           {"prm_akc021", "aae140"},
                           {"prm_ykc120", "prm_ykc120"},
                           {"prm_yab139", "prm_yab139"},
                           {"prm_ykc280", "aae030"},
                           {"prm_ykc281", "aae031"},
                           {"prm_yka054", "prm_yka054"},
                           {"prm_yae366", "prm_yae366"},
                           {"prm_ykd523", "aje001"},
                           {"prm_ykd524", "yke055"},     
                           {"nums", "nums"},
                           {"prm_yka110", "aae072"},
                           {"js", "js"},
                           {"ydbz", "ydbz"},
                           //TB_HISZYHZ
                           {"aka026", "aka026"},
                           {"yka027", "yka027"},
                           {"aka112", "aka112"},
                           {"yka060", "yka060"},
                           {"yka061", "yka061"},
                           {"yka062", "yka062"},
                           {"yka063", "yka063"},
                           {"bke034", "bke034"},
                           {"cke034", "cke034"}
                       };
        }
        #endregion

        #region 中心处方表
        /// <summary>
        /// 医保中心返回的处方明细表
        /// </summary>
        /// <param name="mz">mz住院z</param>
        /// <returns></returns>
        public static DataTable GetScCfq(string mz)
        {
            // Every column is typed string, and the names match the keys UpScCfq returns, so its
            // map can be applied column by column.
            DataTable dtScCfq = new DataTable();
            dtScCfq.Columns.Add("aae072", typeof(string));
            dtScCfq.Columns.Add("aka017", typeof(string));
            dtScCfq.Columns.Add("ykc120", typeof(string));
            dtScCfq.Columns.Add("ake005", typeof(string));
            dtScCfq.Columns.Add("ake006", typeof(string));
            dtScCfq.Columns.Add("aka067", typeof(string));
            dtScCfq.Columns.Add("aka070", typeof(string));
            dtScCfq.Columns.Add("aka074", typeof(string));
            dtScCfq.Columns.Add("akc225", typeof(string));
            dtScCfq.Columns.Add("akc226", typeof(string));
            dtScCfq.Columns.Add("aae019", typeof(string));
            dtScCfq.Columns.Add("yka091", typeof(string));
            dtScCfq.Columns.Add("yka092", typeof(string));
            dtScCfq.Columns.Add("yka093", typeof(string));
            dtScCfq.Columns.Add("yka094", typeof(string));
            dtScCfq.Columns.Add("yka100", typeof(string));
            dtScCfq.Columns.Add("yka101", typeof(string));
            dtScCfq.Columns.Add("yka102", typeof(string));
            dtScCfq.Columns.Add("yka103", typeof(string));
            dtScCfq.Columns.Add("ake007", typeof(string));
            dtScCfq.Columns.Add("yke330", typeof(string));
            dtScCfq.Columns.Add("yke331", typeof(string));

            // A null mz throws here. Only "m" (in any case) adds aae011, while UpScCfq adds aae011
            // for every value other than "z"; the two agree for "m" and "z".
            if (mz.ToLower() == "m")
            {
                dtScCfq.Columns.Add("aae011", typeof(string));
            }

            return dtScCfq;
        }

        /// <summary>
        /// 修改总计中处方
        /// </summary>
        /// <param name="mz"></param>
        /// <param name="ks"></param>
        /// <param name="ys"></param>
        /// <param name="aka130"></param>
        /// <returns></returns>
        public static Hashtable UpScCfq(string mz, string ks, string ys, string aka130 = "")
        {
            // yb_ks is the center department code for ks. yb_ys is the first element of the array
            // returned for the department and doctor pair.
            var yb_ks = ZnHisInterface.IybPublic.GetKsbm(ks);
            var yb_ys = MyPublic.GetYsbm(ks, ys)[0];
            // Lower-casing lets "Z" take the inpatient branch below; a null mz throws.
            mz = mz.ToLower();
            // Values are either literal (center or hospital department and doctor, or blanks) or
            // strings of the form cfq|column, such as cfq|XMBM. This method does not read those
            // columns. Code and name fields get the same value; for example, yka091 and yka100
            // both receive yb_ks.
            Hashtable myHashtable = new Hashtable()
                               {
                                   {"aae072", ""}, //社保区编码
                                   {"aka017", ""}, //社保区父编码
                                   {"ykc120", "cfq|ID"}, //处方明细表中明细ID
                                   {"ake005", "cfq|XMBM"}, //医保编码
                                   {"ake006", "cfq|xy_ym"}, //通用名称
                                   {"aka067", "cfq|XY_DW"}, //计量单位
                                   {"aka070", "cfq|XY_JX"}, //剂型
                                   {"aka074", "cfq|XY_GG"}, //规格
                                   {"akc225", "cfq|xy_sj"}, //数量
                                   {"akc226", "cfq|XY_ZJL"}, //转换系数
                                   {"aae019", "cfq|xy_se"}, //费用
                                   {"yka091", yb_ks}, //中心科室编码
                                   {"yka092", ks}, //医院科室编码
                                   {"yka093", yb_ys}, //医保医生编码
                                   {"yka094", ys}, //医院医生编码
                                   {"yka100", yb_ks}, //医保科室名称
                                   {"yka101", ks}, //医院科室名称
                                   {"yka102", yb_ys}, //医保医生姓名
                                   {"yka103", ys}, //医院医生姓名
                                   {"yke330", ""}//其他备用字段
                               };
            //住院处方
            if (mz == "z")
            {
                // Inpatient rows take the service time from the cfq|zy_zxsj column and send a
                // blank yke331.
                myHashtable.Add("ake007", "cfq|zy_zxsj"); //发生医疗服务时间
                myHashtable.Add("yke331", "");//药品编码
            }
            else
            {
                // Every mz other than "z" gets the current time, formatted by GetDateTimeToString,
                // plus the operator name under aae011, which matches the extra column GetScCfq
                // adds for "m".
                myHashtable.Add("ake007", ZnCommon.ZnClass.ZnGeneral.GetDateTimeToString(DateTime.Now, 19)); //发生医疗服务时间
                myHashtable.Add("aae011", _hisInterfac._czyxm);
            }
            return myHashtable;
        }

        #endregion

        #region 出入院

        /// <summary>
        /// 上传医保出入院信息
        /// </summary>
        /// <returns></returns>
        public static DataRow GzGetYb03()
        {
            // The range starts at the current time and its end is left blank; the aae011 operator
            // comes from the shared instance.
            Hashtable ht = new Hashtable()
                               {
                                   {"aae030", ZnGeneral.GetDateTimeToString(DateTime.Now, 19)}, //日期范围开始
                                   {"aae031", ""}, //日期范围结束
                                   {"aka130", "21"}, //待遇类型,暂按普通处理
                                   {"aae011", _hisInterfac._czyxm}//操作员
                               };
            // Null is passed as the first argument; the resulting DataRow is returned unchanged.
            return _hisInterfac.GetYb03(null, ht, "03");
        }

        #endregion

        #region 下载对照

        /// <summary>
        /// 药品下载A
        /// </summary>
        public static void GzGetYb91(ref DataTable dt, string strLb = "")
        {
            // The fixed 1900-01-01 start date and blank ake003 request the catalogue from that
            // date on, written to the shared download file.
            Hashtable ht = new Hashtable()
                               {
                                   {"aae035", "1900-01-01"},//医药目录起始日期
                                   {"ake003", ""},
                                   {"outputfile", _hisInterfac._downFile}//下载文件路径
                               };
            // These 11 column names are passed to GetYb91 as strDbCol, in this order.
            string[] strDbCol = { "YKA002", "YKA003", "YKA389", "YKA001", "YKD110", "YKA295", "AKA074", "AKA070", "YAA027", "AAE013", "YKA096" };
            // Because dt is passed by ref, GetYb91 can fill the caller's table or replace it.
            _hisInterfac.GetYb91(ht, strDbCol, null, ref dt, "91");
        }

        /// <summary>
        /// 项目下载
        /// </summary>
        public static void GzGetYb57(ref DataTable dt, string strLb = "")
        {
            // No parameters are built here; only the caller's table and the code "57" are passed
            // on.
            _hisInterfac.GetYb57(ref dt, "57");
        }

        /// <summary>
        /// 下载1类费用
        /// </summary>
        /// <param name="dt"></param>
        public static void GzGetYb61a(ref DataTable dt, string strLb = "")
        {
            // Splitting on '|' yields 11 field names. They go to GetYbDown together with the '^'
            // and '|' characters as separator arguments.
            string[] strFllb = "aka120|aka121|aka122|aae030|aae031|yka660_310|yka660_390|yka661_01|yka661_02|yka661_03|yka661_04".Split('|');
            // The date window runs from 1970-01-01 00:00:00 up to the current time.
            Hashtable ht = new Hashtable()
                               {
                                   {"aae030", "1970-01-01 00:00:00"}, //日期范围开始时间
                                   {"aae031", ZnGeneral.GetDateTimeToString(DateTime.Now, 19)}//日期范围结束时间
                               };
            _hisInterfac.GetYbDown(ref dt, ht, "61a", strFllb, '^', '|');
        }

        /// <summary>
        /// 普通门诊统筹上传费用明细中途结算下载
        /// </summary>
        /// <param name="dt">返回datatable</param>
        /// <param name="strLb"></param>
        public static void GzGetYb62(ref DataTable dt, string strLb = "")
        {
            Hashtable ht = new Hashtable()
                               {
                                   {"aae030", "1970-01-01 00:00:00"}, //日期范围开始时间(可为空)
                                   {"aae031", ZnGeneral.GetDateTimeToString(DateTime.Now, 19)} //日期范围结束时间（可为空）
                               };
            // This uses the same window as GzGetYb61a, but passes no field list or separators.
            _hisInterfac.GetYbDown(ref dt, ht, "62");
        }

        /// <summary>
        /// 普通门诊统筹上传费用明细中途结算下载
        /// </summary>
        /// <param name="dt"></param>
        public static void GzGetYb61(ref DataTable dt, string strLb = "")
        {
            // The only parameter is the output file taken from the shared instance.
            Hashtable ht = new Hashtable()
                               {                                  
                                   {"outputfile", _hisInterfac._downFile} //记录中心返回数据的文件名
                               };
            // Four column names are passed as strDbCol.
            string[] strDbCol = { "YKE120", "YKE121", "YKA260", "AAE013" };
            // The third argument is a subset of strDbCol, namely YKE121 and YKA260.
            _hisInterfac.GetYb61(ht, strDbCol, new string[] { "YKE121", "YKA260" }, ref dt, "61");
        }

        #endregion

        #region 进销存

        /// <summary>
        /// 进销存下载
        /// </summary>
        public static DataTable GzGetYb82(string ake005)
        {
            // ake005 is trimmed before it is sent, so a null value throws here.
            Hashtable ht = new Hashtable()
                               {
                                   { "ake005", ake005.Trim()}, //单位医药目录编码（可为空）
                                   { "outputfile", _hisInterfac._downFile} //记录返回信息的文件名
                               };
            // The three columns are created before the call, and strDbCol repeats the same names
            // in the same order for GetYb82.
            DataTable dt = new DataTable();
            dt.Columns.Add("医保中心项目编码", typeof(string));
            dt.Columns.Add("医保中心项目名称", typeof(string));
            dt.Columns.Add("医保中心医保编码", typeof(string));

            string[] strDbCol = { "医保中心项目编码", "医保中心项目名称", "医保中心医保编码" };
            _hisInterfac.GetYb82(ht, strDbCol, ref dt, "82");
            return dt;
        }

        #endregion

        #region 确定下拉列表中数据

        /// <summary>
        /// 支付方式下拉列表
        /// </summary>
        public static void GetZffs(string mz, ComboBox combo)
        {
            // Keeps only the code-table rows whose aaa100 column equals AKA130.
            DataRow[] drs = _hisInterfac._dtGZ_YBDMB.Select("aaa100='AKA130'");
            combo.Items.Clear();
            foreach (DataRow dr in drs)
            {
                // A row is skipped unless its aaa103 text contains mz as a substring. An empty mz
                // matches every row, because IndexOf("") returns 0.
                if (dr["aaa103"].ToString().IndexOf(mz) == -1) { continue; }
                // Item text is trimmed aaa102, a dot, then trimmed aaa103. For example, " 11 " and
                // "m" give "11.m".
                combo.Items.Add(dr["aaa102"].ToString().Trim() + "." + dr["aaa103"].ToString().Trim());
            }
            // The first item is selected when any were added; with none, the combo's text is left
            // as it was.
            if (combo.Items.Count > 0)
            {
                combo.Text = combo.GetItemText(combo.Items[0]);
            }
        }
        #endregion

        #region 结算
        /// <summary>
        /// 医保结算
        /// </summary>
        /// <param name="mz"></param>
        /// <param name="mzhzyh"></param>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public static bool GzGetYb42(string mz, string mzhzyh, ref DataRow drGrid)
        {
            // Reads the stored GZ_YBMAIN row for this ZY_ZYH. Single quotes are doubled so the
            // value stays inside the SQL literal, and a null key becomes an empty string.
            DataTable dt = MySql.GetDataTable("*", "GZ_YBMAIN", string.Format("ZY_ZYH='{0}'", (mzhzyh ?? "").Replace("'", "''")));
            // Only the first matching row is used, and an empty result makes Rows[0] throw. Stored
            // prm_ columns go out under center names, as in the map above; for example, prm_yka103
            // is sent as aaz216.
            Hashtable ht = new Hashtable()
                               {
                                   {"akc190", dt.Rows[0]["prm_akc190"]}, //中心处方ID
                                   {"aka130", dt.Rows[0]["prm_aka130"]},
                                   {"aaz216", dt.Rows[0]["prm_yka103"]}, //医生姓名
                                   {"aac001", dt.Rows[0]["prm_aac001"]}, //个人编码
                                   {"aae011", _hisInterfac._czyxm},
                                   {"ydbz", dt.Rows[0]["ydbz"]}, //异地标志
                                   {"aae030", dt.Rows[0]["PRM_YKC280"]}, //发生开始时间
                                   {"aae031", dt.Rows[0]["PRM_YKC281"]} //发生结束时间
                               };
            // drGrid is passed by ref for GetYb42 to work on, and its bool result is returned as
            // is.
            return _hisInterfac.GetYb42(mz, mzhzyh, ht, ref drGrid, "42");
        }
        #endregion

        #region 目录上传

        /// <summary>
        /// 上传目录
        /// </summary>
        public bool GzGetYb81(DataRow drYpxxb, string ybbm)
        {
            // Passing true selects the upload branch of dmScDel.
            return dmScDel(drYpxxb, ybbm, true);
        }

        /// <summary>
        /// 取消目录上传
        /// </summary>
        public bool GzGetYb83(DataRow drYpxxb, string ybbm)
        {
            // Passing false selects the cancel branch, which sends the row without aaa131.
            return dmScDel(drYpxxb, ybbm, false);
        }

        /// <summary>
        /// 上传和取消目录上传方法
        /// </summary>
        /// <param name="drYpxxb"></param>
        /// <param name="ybbm"></param>
        /// <param name="isSc"></param>
        /// <returns></returns>
        private static bool dmScDel(DataRow drYpxxb, string ybbm, bool isSc)
        {
            // The only parameter common to both branches is the operator name.
            Hashtable ht = new Hashtable()
                               {
                                   {"aae011", _hisInterfac._czyxm}//中心经办人               
                               };
            // Builds a one-row table from the caller's catalogue row; every column is string.
            DataTable dt = new DataTable();
            dt.Columns.Add("ake005", typeof(string));
            dt.Columns.Add("ake006", typeof(string));
            dt.Columns.Add("ake001", typeof(string));
            dt.Columns.Add("yke201", typeof(string));
            dt.Columns.Add("yke202", typeof(string));
            dt.Columns.Add("yke203", typeof(string));
            dt.Columns.Add("yke204", typeof(string));
            dt.Columns.Add("aae013", typeof(string));
            // Values from drYpxxb's YP_ columns are trimmed, but ybbm is stored exactly as given.
            DataRow dr = dt.NewRow();
            dr["ake005"] = drYpxxb["YP_XMBM"].ToString().Trim();//医药机构目录编码
            dr["ake006"] = drYpxxb["YP_MC"].ToString().Trim(); //通用名称
            dr["ake001"] = ybbm; //医药目录编码（可为空）
            dr["yke201"] = drYpxxb["YP_DWX"].ToString().Trim(); //计量单位
            dr["yke202"] = drYpxxb["YP_GG"].ToString().Trim(); //规格
            dr["yke203"] = drYpxxb["YP_JX"].ToString().Trim(); //剂型
            dr["yke204"] = drYpxxb["YP_SJX"].ToString().Trim(); //生产企业
            dr["aae013"] = ""; //备注（可为空）
            dt.Rows.Add(dr);
            // The upload adds aaa131 after the row is already in the table. That is allowed: the
            // existing row gets DBNull, which is then overwritten with "0".
            if (isSc)
            {
                dt.Columns.Add("aaa131", typeof(string));
                dr["aaa131"] = "0"; //关联标志
                return _hisInterfac.GetYb81(ht, dt, "81");
            }
            else
            {
                return _hisInterfac.GetYb83(ht, dt, "83");
            }
        }
        #endregion

    }
}
