/*
 * Wraps a remote web service (n_webservice) one call at a time. Each public method of
 * BlInterfacClass passes HIS values to one service method, gathers its ref out-parameters, and
 * returns them as a dictionary, DataTable, bool or string, or shows them in a grid. Most calls
 * judge success with IsTrue, which checks the returned message for a fixed prefix and shows any
 * other message to the user. Caught exceptions are shown with JbMess and become null, false or an
 * empty result. The management and institution codes are read from an INI file, decrypted on first
 * use and cached per instance. Several calls write a log entry in a finally block, so inputs and
 * outputs are recorded even when the call throws. HisClass opens a query form and maps its result
 * into a GrxxModel.
 */
using System;
using System.Collections.Generic;

namespace ZnybInhBeiLiu.MyClass
{
    /// <summary>
    /// 接口公共类
    /// </summary>
    public class BlInterfacClass
    {
        /// <summary>
        /// Cached management code. A null or empty value means the next read of _gldm reloads it
        /// from the INI file.
        /// </summary>
        string gldm;
        public string _gldm
        {
            get
            {
                // Reads key "gldm" from ZnIgdjm.ini (default "") and decrypts it with the key
                // returned by GetMess. If decryption yields an empty string, every later access
                // repeats the INI read and decryption.
                if (string.IsNullOrEmpty(gldm))
                {
                    gldm = ZnDatabaseConnection.ZnPub.ZnDecryptDesEncryptDes.DecryptDes(ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "gldm", ""), ZnDatabaseConnection.ZnPub.DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g=="));
                }
                return gldm;
            }
            set
            {
                // Setting null or "" does not clear the code for good; it forces the getter to
                // reload from the INI file on the next read.
                gldm = value;
            }
        }

        /// <summary>
        /// Cached institution code. _jgdm is sent as the institution in mz_post_fymx and reported
        /// in zy_qfbz's output.
        /// </summary>
        string jgdm;
        public string _jgdm
        {
            get
            {
                if (string.IsNullOrEmpty(jgdm))
                {
                    // Same lazy load-and-decrypt pattern as _gldm, but from key "UserUnit". The
                    // value is cached only once it is non-empty.
                    jgdm = ZnDatabaseConnection.ZnPub.ZnDecryptDesEncryptDes.DecryptDes(ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "UserUnit", ""), ZnDatabaseConnection.ZnPub.DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g=="));
                }
                return jgdm;
            }
            set
            {
                jgdm = value;
            }
        }

        #region 公共方法
        /// <summary>
        /// 1001：获取参合人员信息
        /// </summary>
        /// <param name="brxm">姓名</param>
        /// <param name="dzbm">地址编码</param>
        public System.Data.DataTable get_chxx_mz(string brxm, string dzbm)
        {
            string as_chxx = string.Empty;
            string error = string.Empty;
            try
            {
                // The service fills as_chxx with packed rows and error with a status text. Success
                // is decided below from the error text alone.
                int result = webservice.get_chxx_mz(brxm, dzbm, this._gldm, ref as_chxx, ref error);
                // Trim on a null brxm or dzbm throws here; the catch shows it and the method
                // returns null.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("brxm", brxm.Trim());
                dict.Add("dzbm", dzbm.Trim());
                dict.Add("gldm", this._gldm.Trim());
                dict.Add("Chxx", as_chxx.Trim());
                dict.Add("errinfo", error.Trim());

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("姓名", typeof(string));
                dt.Columns.Add("医疗证号", typeof(string));
                dt.Columns.Add("地址", typeof(string));
                dt.Columns.Add("参保状态", typeof(string));

                // On failure IsTrue shows the message, and the method returns a table that has the
                // four columns but no rows, not null.
                if (IsTrue(error))
                {
                    // Records are separated by '^' and fields by '|', in the order name, card
                    // number, address, status. For example, "A|001|X|1^B|002|Y|0^" yields two
                    // rows. The empty piece after the last '^' is skipped by the next line.
                    foreach (var item in dict["Chxx"].Split('^'))
                    {
                        if (string.IsNullOrEmpty(item.Trim())) continue;
                        System.Data.DataRow dr = dt.NewRow();
                        // A record with fewer than four fields throws IndexOutOfRangeException,
                        // which the catch turns into a null return. Fields after the fourth are
                        // ignored.
                        string[] temp = item.Split('|');
                        for (int j = 0; j < temp.Length; j++)
                        {
                            dr["姓名"] = temp[0].Trim();
                            dr["医疗证号"] = temp[1].Trim();
                            dr["地址"] = temp[2].Trim();
                            dr["参保状态"] = temp[3].Trim();
                        }
                        dt.Rows.Add(dr);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            // Reached only after an exception. Callers must handle null separately from an empty
            // table.
            return null;
        }

        /// <summary>
        /// 2001：程序更新下载接口-目录库
        /// </summary>
        public Dictionary<string, string> download_mxb_list()
        {
            string as_result = string.Empty;
            string error = string.Empty;
            try
            {
                // The result is returned raw in as_result and not parsed here. A non-empty error
                // is shown, but the dictionary is still returned, so callers must check "errinfo"
                // themselves.
                int result = webservice.download_mxb_list(ref as_result, ref error);
                var dict = new Dictionary<string, string>();
                dict.Add("as_result", as_result.Trim());
                dict.Add("errinfo", error.Trim());
                if (!string.IsNullOrEmpty(error))
                {
                    ZnCommon.ZnClass.ZnGeneral.JbMess(error);
                }

                // The dictionary goes to PublicClass.ShowDict whether or not the call reported an
                // error.
                PublicClass.ShowDict(dict);

                return dict;
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2003：下载医疗机构库(XZ)接口
        /// </summary>
        public Dictionary<string, string> download_xz_list()
        {
            string as_result = string.Empty;
            string error = string.Empty;
            try
            {
                // Same flow as download_mxb_list, for the institution list: raw as_result plus
                // error text, shown if non-empty and returned either way.
                int result = webservice.download_xz_list(ref as_result, ref error);
                var dict = new Dictionary<string, string>();
                dict.Add("as_result", as_result.Trim());
                dict.Add("errinfo", error.Trim());
                if (!string.IsNullOrEmpty(error))
                {
                    ZnCommon.ZnClass.ZnGeneral.JbMess(error);
                }
                PublicClass.ShowDict(dict);

                return dict;
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2007：住院患者补偿信息获取
        /// </summary>
        public Dictionary<string, string> zy_bchz_new(string hbh, string brxm)
        {
            string as_grbm = string.Empty;
            string as_zhye = string.Empty;
            string as_ljmzbc = string.Empty;
            string as_ljzyfy = string.Empty;
            string as_ljzybc = string.Empty;
            string as_ljbc = string.Empty;
            string as_ljmbbc = string.Empty;
            string as_lj1 = string.Empty;
            string brnl = string.Empty;
            string xb = string.Empty;
            string error = string.Empty;
            try
            {
                // The eleven ref outputs are filled positionally, so this argument order must
                // match the service signature exactly.
                int result = webservice.zy_bchz_new(hbh, brxm, ref  as_grbm, ref  as_zhye, ref as_ljmzbc, ref  as_ljzyfy, ref  as_ljzybc, ref as_ljbc, ref  as_ljmbbc, ref  as_lj1, ref  brnl, ref xb, ref  error);
                var dict = new Dictionary<string, string>();
                dict.Add("hbh", hbh.Trim());
                dict.Add("brxm", brxm.Trim());
                // The personal number comes back in as_grbm but is stored under key "grbh", which
                // is the key callers must use.
                dict.Add("grbh", as_grbm.Trim());
                dict.Add("as_zhye", as_zhye.Trim());
                dict.Add("as_ljmzbc", as_ljmzbc.Trim());
                dict.Add("as_ljzyfy", as_ljzyfy.Trim());
                dict.Add("as_ljzybc", as_ljzybc.Trim());
                dict.Add("as_ljbc", as_ljbc.Trim());
                dict.Add("as_ljmbbc", as_ljmbbc.Trim());
                dict.Add("as_lj1", as_lj1.Trim());
                dict.Add("brnl", brnl.Trim());
                // Only "1" maps to 男; any other value, including an empty one, maps to 女.
                dict.Add("xb", xb.Trim() == "1" ? "男" : "女");
                // The error text is passed through without IsTrue, so no message is shown here and
                // the caller must judge success.
                dict.Add("errinfo", error.Trim());

                return dict;
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2102：获取门诊结算上次返回的数据 
        /// </summary>
        public Dictionary<string, string> mz_check_return_result(string hbh, string brxm)
        {
            string as_zhye = string.Empty;
            string as_tcje = string.Empty;
            string as_snzj = string.Empty;
            string as_bz = string.Empty;
            string error = string.Empty;
            // This method has no try/catch, so a service exception or a null argument propagates
            // to the caller.
            int result = webservice.mz_check_return_result(hbh, brxm, ref as_zhye, ref as_tcje, ref as_snzj, ref as_bz, ref error);

            var dict = new Dictionary<string, string>();
            // hbh and brxm are stored as given, without Trim.
            dict.Add("hbh", hbh);
            dict.Add("brxm", brxm);
            // The account balance from as_zhye is stored under key "zhje".
            dict.Add("zhje", as_zhye.Trim());
            dict.Add("tcje", as_tcje.Trim());
            dict.Add("snzj", as_snzj.Trim());
            dict.Add("bz", as_bz.Trim());
            dict.Add("errinfo", error.Trim());
            return dict;
        }


        /// <summary>
        /// 2103：门诊登记-获取医院结算流水号
        /// </summary>
        public string mz_jzdj(Dictionary<string, string> dict)
        {
            string mxh = string.Empty;
            string errinfo = string.Empty;
            try
            {
                // dict must hold keys hbh, brxm, jgdm, qzsj, ksmc, ysmc, mzzd, usid, lx and zt. lx
                // and zt must parse as Int16, or a FormatException is caught and shown. A missing
                // key also throws again when the finally block builds the log line, and that
                // exception reaches the caller.
                int result = webservice.mz_jzdj(dict["hbh"], dict["brxm"], dict["jgdm"], dict["qzsj"], dict["ksmc"], dict["ysmc"], dict["mzzd"], dict["usid"], Int16.Parse(dict["lx"]), Int16.Parse(dict["zt"]), ref mxh, ref errinfo);
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：门诊登记：{0}\r\n", "mz_jzdj");
                sb.AppendFormat("入参：{0}\r\n", (dict["hbh"] + "|" + dict["brxm"] + "|" + dict["jgdm"] + "|" + dict["qzsj"] + "|" + dict["ksmc"] + "|" + dict["ysmc"] + "|" + dict["mzzd"] + "|" + dict["usid"] + "|" + dict["lx"] + "|" + dict["zt"]));
                // mxh and errinfo are logged together, so a failed registration can be traced from
                // the log even though no message is shown here.
                sb.AppendFormat("出参：{0}\r\n", (mxh.Trim() + "|" + errinfo.Trim()));
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            // Returns the settlement serial number, or an empty string if the call failed or
            // threw. Callers use emptiness as the failure test.
            return mxh.Trim();
        }

        /// <summary>
        /// 2106：门诊费用明细上传
        /// </summary>
        public void mz_post_fymx(System.Data.DataTable dtCfq, string bcid)
        {
            try
            {
                // Works on a copy so that adding the errinfo column and per-row results leaves the
                // caller's table unchanged.
                System.Data.DataTable dt = dtCfq.Copy();

                dt.Columns.Add("errinfo", typeof(string));
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    var dr = dt.Rows[j];
                    // The source table must contain XMBM, XY_YM, XY_GG, XY_DW, XY_JX, XY_SJ,
                    // XY_ZJL, XY_SE, XY_FYM and YPMC; a missing column throws and stops the
                    // upload.
                    string xmbm = dr["XMBM"].ToString();
                    string xm = dr["XY_YM"].ToString();
                    string gg = dr["XY_GG"].ToString();
                    string dw = dr["XY_DW"].ToString();
                    string jx = dr["XY_JX"].ToString();
                    string dj = dr["XY_SJ"].ToString();
                    string zjl = dr["XY_ZJL"].ToString();
                    string je = dr["XY_SE"].ToString();
                    string fym = dr["XY_FYM"].ToString();
                    string ypmc = dr["YPMC"].ToString();
                    string error = string.Empty;
                    // Makes one service call per row. A row that fails shows its message through
                    // IsTrue and the loop goes on. An exception stops all remaining rows, and rows
                    // already sent stay uploaded.
                    int result = webservice.mz_post_fymx(this._jgdm, bcid, xmbm, xm, gg, dw, jx, fym, dj, zjl, je, ypmc, ref error);
                    dr["errinfo"] = error.Trim();
                    IsTrue(error);
                }

            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
        }

        /// <summary>
        /// 2101：门诊结算
        /// </summary>
        public Dictionary<string, string> mz_commit(string bcid, string fyhj, string fphm, string bzxh)
        {
            string as_zhye = string.Empty;
            string as_bcje = string.Empty;
            string as_zfje = string.Empty;
            string as_content = string.Empty;
            try
            {
                // This service has no separate error parameter; its status text comes back in
                // as_content.
                int result = webservice.mz_commit(bcid, fyhj, fphm, bzxh, ref as_zhye, ref as_bcje, ref as_zfje, ref as_content);

                // Success means the text "事务执行成功" appears anywhere in as_content. Any other
                // content skips the dictionary, shows nothing, and ends in null after logging.
                if (as_content.IndexOf("事务执行成功") != -1)
                {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    // The keys bcid, fyhj and zfje match what UpLocaData reads from its settlement
                    // dictionary.
                    dict.Add("bcid", bcid);
                    dict.Add("fyhj", fyhj);
                    dict.Add("fphm", fphm);
                    dict.Add("bzxh", bzxh);
                    dict.Add("zhye", as_zhye.Trim());
                    dict.Add("bcje", as_bcje);
                    dict.Add("zfje", as_zfje.Trim());
                    dict.Add("errinfo", as_content.Trim());

                    return dict;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The finally block logs on success, failure and exception. Its log line uses
                // whatever out values the service filled before returning.
                sb.AppendFormat("调用：门诊结算：{0}\r\n", "mz_commit");
                sb.AppendFormat("入参：门诊报销ID：{0}\r\n", bcid);
                sb.AppendFormat("出参：帐户余额:{0}|本次交易金额:{1}|本次现金自负额:{2}|返回信息:{3}\r\n", as_zhye, as_bcje, as_zfje, as_content);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2107：取消门诊结算【目前仅支持门诊结算当日的交易】
        /// </summary>
        public bool mz_qxjs(string bcid, System.Data.DataRow drQuery)
        {
            string as_content = string.Empty;
            try
            {
                // The remote cancellation runs first. Only when IsTrue accepts its reply are bcid
                // and the caller's row passed to MzZyClass.UpLocaDataCancel.
                int result = webservice.mz_qxjs(bcid, ref as_content);
                if (IsTrue(as_content))
                {
                    ZnHisInterface.SfClass.MzZyClass.UpLocaDataCancel(bcid, drQuery);
                    // The finally block still runs and logs before true is returned.
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：门诊结算取消：{0}\r\n", "mz_qxjs");
                sb.AppendFormat("入参：bcid:{0}\r\n", bcid);
                sb.AppendFormat("出参：{0}\r\n", as_content);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return false;
        }


        /// <summary>
        /// 2108：住院预结算上传【出院登记】
        /// </summary>
        public Dictionary<string, string> zy_qfbz(Dictionary<string, string> dictSr)
        {
            /*****程序入参****/
            string bcid = dictSr["bcid"];//补偿ID
            // Every key read here must exist in dictSr, or KeyNotFoundException is thrown outside
            // the try block and reaches the caller.
            string hbh = dictSr["hbh"];//合并号
            string brxm = dictSr["brxm"];//姓名
            string cyrq = dictSr["cyrq"];//出院日期
            string bxlb = dictSr["bxlb"];//报销类别
            string bzid = dictSr["bzid"];//办证ID

            string jgdm = dictSr["jgdm"];//交易单位的机构代码
                                     /************/

            /*****程序出参****/
            string qfbz = string.Empty;//住院是否欠费   qfbz=1 表示欠费
            string bxbl = string.Empty;//住院报销补偿比例
            string errinfo = string.Empty;//错误信息提示
            string dwxz = string.Empty;//参合县区划代
            string fdje = string.Empty;//实际保底金额

            try
            {
                // The argument order differs from the order the values are read: jgdm goes before
                // bxlb and bzid.
                int result = webservice.zy_qfbz(bcid, hbh, brxm, cyrq, jgdm, bxlb, bzid,
                    ref qfbz, ref bxbl, ref dwxz, ref fdje, ref errinfo);
                var dict = new Dictionary<string, string>();
                dict.Add("bcid", bcid.Trim());
                dict.Add("hbh", hbh.Trim());
                dict.Add("brxm", brxm.Trim());
                dict.Add("cyrq", cyrq.Trim());
                // The reported jgdm is the INI-based _jgdm, not the jgdm from dictSr that was sent
                // to the service, so the two can differ.
                dict.Add("jgdm", this._jgdm.Trim());
                dict.Add("bxlb", bxlb.Trim());
                dict.Add("bzid", bzid.Trim());

                dict.Add("as_qfbz", qfbz.Trim());
                dict.Add("as_bxbl", bxbl.Trim());
                dict.Add("as_dwxz", dwxz.Trim());
                dict.Add("as_fdje", fdje.Trim());
                // The error text is returned unchecked; the caller must inspect errinfo and
                // as_qfbz.
                dict.Add("errinfo", errinfo.Trim());
                return dict;
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2109：住院登记模糊查询项目
        /// h00_zdxz
        /// </summary>
        public System.Data.DataTable h00_zdxz(string ypmc)
        {
            string error = string.Empty;
            string as_ypxx = string.Empty;
            try
            {
                // The service fills as_ypxx with packed item rows using the same '^' and '|'
                // separators as get_chxx_mz.
                int result = webservice.h00_zdxz(ypmc, ref as_ypxx, ref error);
                // Unlike get_chxx_mz, a failed query returns null rather than an empty table.
                if (IsTrue(error))
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Columns.Add("类别", typeof(string));
                    dt.Columns.Add("项目编码", typeof(string));
                    dt.Columns.Add("项目名称", typeof(string));
                    dt.Columns.Add("剂型", typeof(string));
                    dt.Columns.Add("比例", typeof(string));
                    dt.Columns.Add("费用类别", typeof(string));
                    dt.Columns.Add("可报分类", typeof(string));
                    dt.TableName = "dt";

                    string[] arr = as_ypxx.Split('^');
                    foreach (var item in arr)
                    {
                        if (string.IsNullOrEmpty(item.Trim())) continue;
                        System.Data.DataRow dr = dt.NewRow();
                        // Each record needs at least seven fields, or an IndexOutOfRangeException
                        // turns the whole result into null.
                        string[] temp = item.Split('|');
                        for (int j = 0; j < temp.Length; j++)
                        {
                            dr["类别"] = temp[0].Trim();
                            dr["项目编码"] = temp[1].Trim();
                            dr["项目名称"] = temp[2].Trim();
                            dr["剂型"] = temp[3].Trim();
                            dr["比例"] = temp[4].Trim();
                            dr["费用类别"] = temp[5].Trim();
                            // Only "1" maps to 甲类; every other value, including an empty one,
                            // becomes 乙类.
                            dr["可报分类"] = temp[6].Trim() == "1" ? "甲类" : "乙类";
                        }
                        dt.Rows.Add(dr);
                    }

                    return dt;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2121：住院费用上传-之前的项目新增或审核，只需要新增，审核标识为0
        /// h00_xnhsz
        /// </summary>
        public bool h00_xnhsz(Dictionary<string, string> dict)
        {
            string error = string.Empty;

            try
            {
                // dict must hold gldm, xmid, xmzl, xmmc, gg, pybm, wbbm and ypid. The gldm used is
                // the caller's value, not _gldm.
                int result = webservice.h00_xnhsz(dict["gldm"], dict["xmid"], dict["xmzl"], dict["xmmc"], dict["gg"],
                            dict["pybm"], dict["wbbm"], dict["ypid"], ref error);
                // Returns true only when the reply starts with the success prefix. A failure or an
                // exception returns false.
                if (IsTrue(error))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 2110：新住院登记上传
        /// azy_yry_new
        /// </summary>
        public string azy_yry_new(Dictionary<string, string> dict)
        {
            // These key reads sit outside the try block, so a missing key throws straight to the
            // caller with no log entry.
            string lsh = dict["lsh"];//住院流水号
            string hbh = dict["hbh"];//合并号
            string brxm = dict["brxm"];//姓名
            string ryzd = dict["ryzd"];//入院诊断
            string lxdh = dict["lxdh"];//联系电话
            // Keeps the part before the first '.', so "2.xxx" sends "2", and a value without a dot
            // is sent whole.
            string bclb = dict["bclb"].Split('.')[0];//补偿类别
            string as_shuj = dict["as_shuj"];//为监护系统接口预留参数
            string bzxx = dict["bzxx"];//办证信息ID
            string jgdm = dict["jgdm"];//交易单位的机构代码
            string czname = dict["czname"];//操作人员的姓名
            string as_zt = dict["as_zt"];//为监护系统接口预留参数
            string rysj = dict["rysj"].Trim();

            string mxh = string.Empty;
            string errinfo = string.Empty;
            try
            {
                // The service order differs from the order the values are read: jgdm, czname,
                // as_zt, as_shuj, bzxx, rysj follow bclb.
                int result = webservice.azy_yry_new(lsh, hbh, brxm, ryzd, lxdh, bclb, jgdm, czname, as_zt, as_shuj, bzxx, rysj, ref mxh, ref errinfo);
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：入院登记：{0}\r\n", "azy_yry_new");
                sb.AppendFormat("入参：{0}\r\n", (lsh + "|" + hbh + "|" + brxm + "|" + ryzd + "|" + lxdh + "|" + bclb + "|" + jgdm + "|" + czname + "|" + as_zt + "|" + as_shuj + "|" + bzxx + "|" + rysj));
                sb.AppendFormat("出参：{0}\r\n", (mxh + "|" + errinfo));
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            // Returns mxh untrimmed. It is empty when the call failed or threw, and the reason
            // appears only in the log.
            return mxh;
        }

        /// <summary>
        /// 2115：取消入院登记
        /// </summary>
        public bool zy_qxrydj(string bcid)
        {
            string errinfo = string.Empty;
            try
            {
                int result = webservice.zy_qxrydj(bcid, ref errinfo);
                if (IsTrue(errinfo))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：入院登记取消：{0}\r\n", "zy_qxrydj");
                sb.AppendFormat("入参：bcid:{0}\r\n", bcid);
                sb.AppendFormat("出参：{0}\r\n", errinfo);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return false;
        }
        #region 住院费用上传
        /// <summary>
        /// 2116:住院费用上传
        /// </summary>
        public void zy_zymx(System.Data.DataTable dtCfq, string bcid)
        {
            try
            {
                // Copies the caller's table so the four result columns added below leave the
                // caller's table unchanged.
                System.Data.DataTable dt = dtCfq.Copy();

                dt.Columns.Add("as_bl", typeof(string));
                dt.Columns.Add("as_zfje", typeof(string));
                dt.Columns.Add("code", typeof(string));
                dt.Columns.Add("errinfo", typeof(string));
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    var dr = dt.Rows[j];
                    string zxsj = dr["ZY_ZXSJ"].ToString();
                    string zxff = dr["ZY_ZXFF"].ToString();
                    string xmbm = dr["XMBM"].ToString();
                    string xm = dr["XY_YM"].ToString();
                    string gg = dr["XY_GG"].ToString();
                    string dw = dr["XY_DW"].ToString();
                    string dj = dr["XY_SJ"].ToString();
                    string zjl = dr["XY_ZJL"].ToString();
                    string je = dr["XY_SE"].ToString();
                    string fym = dr["XY_FYM"].ToString();
                    // Keeps the part before the first '.' of ZY_XDR, so "15.xxx" sends "15".
                    string xdr = dr["ZY_XDR"].ToString().Split('.')[0];
                    string ypmc = dr["YPMC"].ToString();
                    string as_bl = string.Empty;
                    string as_zfje = string.Empty;
                    string code = string.Empty;
                    string error = string.Empty;
                    // No success check is made per row. Each row's ratio, self-pay amount, code
                    // and message are stored on the copy for display.
                    webservice.zy_zymx(bcid, zxsj, zxff, xmbm, xm, gg, dw, dj, zjl, je, fym, xdr, ypmc, ref as_bl, ref as_zfje, ref code, ref error);
                    dr["as_bl"] = as_bl.Trim();
                    dr["as_zfje"] = as_zfje.Trim();
                    dr["code"] = code.Trim();
                    dr["errinfo"] = error.Trim();

                }

                //次序   农合编码     项目名称        规格        单位        售价        数量        金额   报销比例  自付  返回信息
                System.Data.DataTable dtret = dt.DefaultView.ToTable(false, "code", "XY_YM", "XY_GG", "XY_DW", "XY_SJ", "XY_ZJL", "XY_SE", "as_bl", "as_zfje", "errinfo");
                dtret.Columns["code"].ColumnName = "农合编码";
                dtret.Columns["XY_YM"].ColumnName = "项目名称";
                dtret.Columns["XY_GG"].ColumnName = "规格";
                dtret.Columns["XY_DW"].ColumnName = "单位";
                dtret.Columns["XY_SJ"].ColumnName = "售价";
                dtret.Columns["XY_ZJL"].ColumnName = "数量";
                dtret.Columns["XY_SE"].ColumnName = "金额";
                dtret.Columns["as_bl"].ColumnName = "报销比例";
                dtret.Columns["as_zfje"].ColumnName = "自付";
                dtret.Columns["errinfo"].ColumnName = "返回信息";
                dtret.Columns.Add("全自费", typeof(string));
                foreach (System.Data.DataRow drt in dtret.Rows)
                {
                    // Ticks 全自费 when the amount equals the self-paid part after conversion with
                    // GetValueDecimal. For example, 金额 12.50 and 自付 12.50 give "√", while 自付 3.75
                    // gives "".
                    drt["全自费"] = ZnCommon.ZnClass.ZnGeneral.GetValueDecimal(drt["金额"]) == ZnCommon.ZnClass.ZnGeneral.GetValueDecimal(drt["自付"]) ? "√" : "";
                }
                // Passes the result table to GridShowSel with 850 and 500. An exception before
                // this point skips the display.
                Ipublic.Iclass.IpublicClass.GridShowSel(dtret, 850, 500);
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 2117：住院费用明细上传撤销
        /// </summary>
        public bool azy_qxfymx(string bcid)
        {
            string errinfo = string.Empty;
            try
            {
                // Success means the reply starts with the IsTrue prefix. The finally block logs
                // bcid and the reply before either return.
                int result = webservice.azy_qxfymx(bcid, ref errinfo);
                if (IsTrue(errinfo))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：取消上传明细：{0}\r\n", "azy_qxfymx");
                sb.AppendFormat("入参：bcid:{0}\r\n", bcid);
                sb.AppendFormat("出参：{0}\r\n", errinfo);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return false;
        }

        /// <summary>
        /// 2113:入院登记
        /// </summary>
        public void azy_rydj_new(Dictionary<string, string> dict)
        {
            // All nine keys must exist in dict; a missing key throws before the try block and
            // reaches the caller.
            string bcid = dict["bcid"];
            string jgdm = dict["jgdm"];
            string ryrq = dict["ryrq"];
            string zybh = dict["zybh"];
            string ksmc = dict["ksmc"];
            string ysmc = dict["ysmc"];
            string cwmc = dict["cwmc"];
            string ryzd = dict["ryzd"];
            string as_zt = dict["as_zt"];

            string error = string.Empty;
            try
            {
                int result = webservice.azy_rydj_new(bcid, jgdm, ryrq, zybh, ksmc, ysmc, cwmc, ryzd, as_zt, ref error);
                // The returned message is always shown, whether it reports success or failure, and
                // the method returns nothing for callers to test.
                ZnCommon.ZnClass.ZnGeneral.JbMess(error);
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
        }

        /// <summary>
        /// 住院结算
        /// azy_zyjs_new
        /// </summary>
        public Dictionary<string, string> azy_zyjs_new(Dictionary<string, string> dict)
        {
            // dict must hold all ten keys; they are read outside the try block, so a missing key
            // reaches the caller.
            string bcid = dict["bcid"];
            string cyrq = dict["cyrq"];
            string cyzd = dict["cyzd"];
            string cyst = dict["cyst"];
            string cyksmc = dict["cyksmc"];
            string jsry = dict["jsry"];
            string fphm = dict["fphm"];
            string fyhj = dict["fyhj"];
            string xm = dict["xm"];
            string zt = dict["zt"];

            string as_xjzf = string.Empty;
            string as_tcjzje = string.Empty;
            string as_dbjzje = string.Empty;
            string as_bz = string.Empty;
            string error = string.Empty;
            try
            {
                int result = webservice.azy_zyjs_new(bcid, cyrq, cyzd, cyst, cyksmc, jsry, fphm, fyhj, xm, zt, ref as_xjzf, ref as_tcjzje, ref as_dbjzje, ref as_bz, ref error);

                // A non-null dictionary means IsTrue accepted the message. Failure and exception
                // both give null after logging.
                if (IsTrue(error))
                {
                    Dictionary<string, string> temp = new Dictionary<string, string>();
                    // The amounts are stored as returned, without Trim.
                    temp.Add("as_xjzf", as_xjzf);
                    temp.Add("as_tcjzje", as_tcjzje);
                    temp.Add("as_dbjzje", as_dbjzje);
                    temp.Add("as_bz", as_bz);
                    temp.Add("errinfo", error);
                    return temp;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：住院结算：{0}\r\n", "azy_zyjs_new");
                sb.AppendFormat("入参：住院报销ID{0}\r\n", bcid);
                sb.AppendFormat("出参：病人应付现金:{0}|统筹记帐金额:{1}|大病记帐金额:{2}|备用:{3}|返回信息:{4}\r\n", as_xjzf, as_tcjzje, as_dbjzje, as_bz, error);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return null;
        }

        /// <summary>
        /// 2112：取消住院结算
        /// azy_qxzyjs
        /// </summary>
        public bool azy_qxzyjs(string bcid, System.Data.DataRow drQuery)
        {
            string error = string.Empty;
            try
            {
                // Same pattern as mz_qxjs: the cancellation is confirmed remotely, and only then
                // is the caller's row passed to UpLocaDataCancel.
                int result = webservice.azy_qxzyjs(bcid, ref error);
                if (IsTrue(error))
                {
                    ZnHisInterface.SfClass.MzZyClass.UpLocaDataCancel(bcid, drQuery);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("调用：住院结算取消：{0}\r\n", "azy_qxzyjs");
                sb.AppendFormat("入参：bcid:{0}\r\n", bcid);
                sb.AppendFormat("出参：{0}\r\n", error);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return false;
        }


        /// <summary>
        /// 2127：取消住院（门诊）结算 
        /// </summary>
        /// <param name="bcid">报销ID</param>
        /// <param name="lx">住院门诊类型（零售：1、门诊：2）</param>
        /// <returns></returns>
        public bool zy_qxqtzyjs(string bcid, string lx)
        {
            string error = string.Empty;
            try
            {
                // Only the remote cancellation runs here; unlike azy_qxzyjs, no local update is
                // made on success.
                int result = webservice.zy_qxqtzyjs(bcid, lx, ref error);
                if (IsTrue(error))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(ex.ToString());
            }
            finally
            {
                //记录日志
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // This log entry is written under the name azy_qxzyjs.
                sb.AppendFormat("调用：住院结算取消：{0}\r\n", "azy_qxzyjs");
                sb.AppendFormat("入参：bcid:{0}\r\n", bcid);
                sb.AppendFormat("出参：{0}\r\n", error);
                ZnHisInterface.MyYbPublic.LogWrite(sb.ToString());
            }
            return false;
        }

        #endregion

        /// <summary>
        /// 本地上传接口调用数据（用于结算后传送病案首页）
        /// </summary>
        public void UpLocaData(Dictionary<string, string> dictCfmx, Dictionary<string, string> dictJs)
        {
            // The condition "1=2" matches no row, so the result carries only the YB_CQJSMAIN
            // columns and serves as a template for the new row.
            System.Data.DataTable dt = ZnCommon.MyDataConnection.MySql.GetDataTable("*", "YB_CQJSMAIN", "1=2");
            System.Data.DataRow dr = dt.NewRow();
            // dictJs must have bcid, fyhj and zfje, the keys mz_commit returns. dictCfmx must
            // supply every key read below.
            dr["JYLSH"] = dictJs["bcid"];
            dr["BCJSZJE"] = ZnCommon.ZnClass.ZnGeneral.GetValueDecimal(dictJs["fyhj"]);
            dr["XJZF"] = ZnCommon.ZnClass.ZnGeneral.GetValueDecimal(dictJs["zfje"]);
            // The pooled share is the total minus cash. For example, fyhj 300.00 and zfje 85.50
            // give TCZF 214.50.
            dr["TCZF"] = ZnCommon.ZnClass.ZnGeneral.GetValueDecimal(dictJs["fyhj"]) - ZnCommon.ZnClass.ZnGeneral.GetValueDecimal(dictJs["zfje"]);

            dr["MZ"] = dictCfmx["MZ"];
            dr["HISID"] = dictCfmx["HISID"];
            dr["XM"] = dictCfmx["XM"];
            dr["XB"] = dictCfmx["XB"];
            dr["NL"] = dictCfmx["NL"];
            dr["ZXJSSJ"] = dictCfmx["ZXJSSJ"];
            dr["YLLB"] = dictCfmx["YLLB"];
            dr["GSRDBH"] = dictCfmx["GSRDBH"];
            dr["GSRDJBBM"] = dictCfmx["GSRDJBBM"];
            dr["BAH"] = dictCfmx["BAH"];
            dr["SHBZSBH"] = dictCfmx["SHBZSBH"];
            dr["KSBM"] = dictCfmx["KSBM"];
            dr["YSBM"] = dictCfmx["YSBM"];
            dr["CZ"] = 0;

            // The filled row is handed to RunDataAdd on the instance's RunSqlCommon.
            _runsqlcommon.RunDataAdd(dr);
        }


        /// <summary>
        /// Returns true only when the trimmed text starts with "连接成功". A null value is first
        /// normalised by GetValueString. Any other text, including an empty one, is shown to the
        /// user and returns false.
        /// </summary>
        private bool IsTrue(string errinfo)
        {
            bool result = false;
            errinfo = ZnCommon.ZnClass.ZnGeneral.GetValueString(errinfo).Trim();
            // The length check keeps Substring from throwing on replies shorter than four
            // characters.
            if (errinfo.Length >= 4 && errinfo.Substring(0, 4) == "连接成功")
            {
                result = true;
            }
            else
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess(errinfo);
            }
            return result;
        }

        /// <summary>
        /// Created once per BlInterfacClass instance and used only by UpLocaData.
        /// </summary>
        private readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();

        /// <summary>
        /// One service client per BlInterfacClass instance, shared by every interface method.
        /// </summary>
        private readonly n_webservice webservice = new n_webservice();
    }


    /// <summary>
    /// His业务交互类-门诊住院系统
    /// </summary>
    public class HisClass
    {
        /// <summary>
        /// 查询个人基本信息信息
        ///</summary>
        public ZnHisInterface.SfClass.GrxxModel QueryGrxx()
        {
            // Stays null when the form leaves _dict null, so callers must check for null.
            ZnHisInterface.SfClass.GrxxModel grxx = null;
            var frm = new MyFrm.Frm查询参保人信息();
            // Opens the query form modally. Its _dict is read only after the dialog has closed.
            frm.ShowDialog();
            frm.Dispose();

            if (frm._dict != null)
            {
                grxx = new ZnHisInterface.SfClass.GrxxModel();
                // _dict must contain hbh, brxm, xb, brnl, dzbm and cbzt. A missing key throws to
                // the caller.
                grxx.ylzh = frm._dict["hbh"];
                grxx.xm = frm._dict["brxm"];
                grxx.xb = frm._dict["xb"];
                grxx.nl = frm._dict["brnl"];
                grxx.dz = frm._dict["dzbm"];
                // The payer type is always the fixed value "农合", whatever the form returned.
                grxx.fksf = "农合";
                grxx.rysx = frm._dict["cbzt"];
            }
            frm.Dispose();
            return grxx;
        }
    }
}
