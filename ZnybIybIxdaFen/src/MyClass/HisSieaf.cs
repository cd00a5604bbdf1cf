/*
 * Wraps the native InterfacSieaf interface behind one handle per instance, which the constructor
 * opens from the connection settings in the ini file. SieafRun is the single call path: it begins
 * a call and adds the credential parameters to the caller's inputs. It pushes those inputs and any
 * row sets, then runs a function id and fills the caller's result dictionary from scalar outputs
 * and returned row sets. Sqtx, Sqtx1, Sqtx2 and Sqtx3 each build a function id, input parameters
 * and the result keys they expect. They leave all native calls to SieafRun, which writes a log of
 * every attempt.
 */
using Ipublic.Iclass;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;

namespace ZnybIybIxdaFen.MyClass
{

    //Sieaf医保接口调用
    public class HisSieaf
    {
        //初始化句柄
        public int _handler { get; set; }
        //医保接口参数：usr
        public string _usr { get; set; }
        //医保接口参数：pwd
        public string _pwd { get; set; }
        //医保接口参数：channelid
        public string _channelid { get; set; }
        //医保接口参数：channelsign
        public string _channelsign { get; set; }
        //医保接口参数：aaz107
        public string _aaz107 { get; set; }
        //初始化
        public HisSieaf()
        {
            // Always loads the settings whose ini keys end in 3, such as addr3 and port3, so a new
            // instance connects with that group.
            SieafHandler(3);
        }


        //初始化Sieaf 句柄---170.1
        public void SieafHandler(int ilx)
        {
            // Each entry is a key and its default; the group number is appended, so ilx = 3 reads
            // "addr3", "port3", "servletEntry3" and so on.
            Dictionary<string, string> dictPara = DataPublic._znrw.IniReadN("ZnIgdjm.ini", new string[][]
            {
                new string[]{"addr"+ilx.ToString(), "" },
                new string[]{"port"+ilx.ToString(), "" },
                new string[]{"servletEntry"+ilx.ToString(), "" },
                new string[]{"usr"+ilx.ToString(), "USR_PLACEHOLDER" },
                new string[]{"pwd"+ilx.ToString(), "" },
                new string[]{"channelid"+ilx.ToString(), "" },
                new string[]{"channelsign"+ilx.ToString(), "" },
                new string[]{"aaz107"+ilx.ToString(), "" },
            });

            // The credentials are kept in fields because SieafRun adds them to the parameters of
            // every call.
            _usr = dictPara["usr"+ilx.ToString()].Trim();
            _pwd = dictPara["pwd"+ilx.ToString()].Trim();
            _channelid = dictPara["channelid" + ilx.ToString()].Trim();
            _channelsign = dictPara["channelsign"+ilx.ToString()].Trim();
            _aaz107 = dictPara["aaz107"+ilx.ToString()].Trim();
            // Convert.ToInt32 throws if the port value is empty or not numeric, which surfaces
            // from the constructor. The handle returned here is what SieafRun later checks for
            // being positive.
            _handler = InterfacSieaf.init(dictPara["addr"+ilx.ToString()].Trim(), Convert.ToInt32(dictPara["port" + ilx.ToString()].Trim()), dictPara["servletEntry"+ilx.ToString()].Trim());
        }


        //获取输出 byname---170.1
        public string GetParaByName(string key)
        {
            // The native call writes the named output into this 1024-byte buffer, which is then
            // turned into a string and trimmed.
            byte[] job = new byte[1024];
            InterfacSieaf.getParaByName(_handler, key, job);
            return IpublicClass.ByteToString(job).Trim();
        }


        //输入数据集--170.1
        private void SjjSet(DataTable dt)
        {
            // The table name becomes the name of the result set, so a table sent in a call must
            // have its TableName set, as Sqtx2 does with "mxlist".
            InterfacSieaf.startResultSetName(_handler, dt.TableName);
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // Every column of the row is sent by its column name as a trimmed string,
                    // whatever the column's type.
                    InterfacSieaf.putColData(_handler, dc.ColumnName, ZnGeneral.GetValueString(dr[dc.ColumnName]).Trim());
                }
                // Closes the current row before the next one is written, and endCurResultSet
                // closes the whole set after the last row.
                InterfacSieaf.endcurRow(_handler);
            }
            InterfacSieaf.endCurResultSet(_handler);
        }


        //取输出数据集--170.1
        private DataTable SjjGet(string key, string fielvalue)
        {
            // The column list comes from the pipe-separated string stored in the result
            // dictionary, so only the columns named there are read back.
            DataTable dtScj = StringsToDt(fielvalue);
            dtScj.TableName = key;
            // Positions the handle on the named returned set and gives its row count; zero rows
            // yields an empty table with the requested columns.
            int count = InterfacSieaf.toResultSetName(_handler, key);
            for (int i = 0; i < count; i++)
            {
                DataRow dr = dtScj.NewRow();
                foreach (DataColumn dc in dtScj.Columns)
                {
                    byte[] job = new byte[1024];
                    InterfacSieaf.getColData(_handler, dc.ColumnName, job);
                    dr[dc.ColumnName] = IpublicClass.ByteToString(job).Trim();
                }
                dtScj.Rows.Add(dr);
                // Moves the cursor to the next row after each row has been read, so getColData on
                // the next pass reads the following row.
                InterfacSieaf.nextRow(_handler);
            }

            return dtScj;
        }
        

        //错误返回---170.1
        private void ErrorMess(string lb, string mc)
        {
            // Reads the failure reason from the handle and shows it with the name mc and the item
            // lb placed in the message text.
            byte[] ErrorBytes = new byte[1024];
            InterfacSieaf.getFailReason(_handler, ErrorBytes);
            string errorMessage = IpublicClass.ByteToString(ErrorBytes);
            ZnGeneral.JbMess(string.Format("【{0}】 读取【{1}】失败:\r\n", mc, lb) + errorMessage.Trim());
        }


        //字符串数组转化成一个datatable--170.1
        private DataTable StringsToDt(string strs)
        {
            DataTable dt = new DataTable();
            // Empty parts are skipped, so "a||b|" gives two string columns, a and b.
            foreach (string dcName in strs.Split('|'))
            {
                string dcNamet = dcName.Trim();
                if (!string.IsNullOrEmpty(dcNamet))
                {
                    dt.Columns.Add(dcNamet, typeof(string));
                }
            }
            return dt;
        }


        //核心调用函数--170.1
        public bool SieafRun(string gnh, Dictionary<string,string> dictPara, DataTable[] dtParas, ref Dictionary<string,Object> dictRun)
        {
            // Only a positive handle is used; otherwise nothing is called or logged and false is
            // returned.
            if (_handler > 0)
            {
                StringBuilder rzscpub = new StringBuilder();
                try
                {
                    // The log text collects inputs and outputs and is written in the finally
                    // block, so failed calls are logged too.
                    rzscpub.AppendLine("【输入】：" + gnh);
                    byte[] ErrorBytes = new byte[1024];
                    // begin must come before any putPara or row set for this call, and process
                    // runs after all inputs are in place.
                    InterfacSieaf.begin(_handler);
                    // Add throws if the caller's dictionary already holds one of these keys. The
                    // catch block then shows the exception and the method returns false.
                    dictPara.Add("usr", _usr);
                    dictPara.Add("pwd", _pwd);
                    dictPara.Add("funid", gnh);
                    dictPara.Add("channelid", _channelid);
                    dictPara.Add("channelsign", _channelsign);
                    dictPara.Add("AAZ107", _aaz107);
                    //输入参数
                    foreach (KeyValuePair<string, string> parap in dictPara)
                    {
                        InterfacSieaf.putPara(_handler, parap.Key, parap.Value);
                        // pwd and channelsign are written to the log as asterisks; every other
                        // parameter is logged in clear.
                        rzscpub.AppendLine(parap.Key + ":" + (parap.Key == "pwd" || parap.Key == "channelsign" ? "******" : parap.Value));
                    }
                    //输入数据集
                    if (dtParas != null)
                    {
                        // The DataSet only serves to render the sent tables as XML for the log. A
                        // table that already belongs to another DataSet makes Tables.Add throw,
                        // which is then handled by the catch block.
                        DataSet dgcpub = new DataSet();
                        foreach (DataTable dtp in dtParas)
                        {
                            SjjSet(dtp);
                            dgcpub.Tables.Add(dtp);
                        }
                        StringWriter Scdpub = new StringWriter();
                        XmlTextWriter mytext = new XmlTextWriter(Scdpub);
                        dgcpub.WriteXml(mytext);
                        rzscpub.AppendLine(Scdpub.ToString());
                    }
                    //医保调用
                    rzscpub.Append("【输出】");
                    // Runs the function id gnh with the parameters and row sets pushed since
                    // begin.
                    var result = InterfacSieaf.process(_handler, gnh);
                    // The call counts as successful only when process returns true and this
                    // message reads "OK" in any letter case.
                    InterfacSieaf.getErrMsg(_handler, ErrorBytes);
                    string errorMessage = IpublicClass.ByteToString(ErrorBytes);
                    //输出
                    if (result && errorMessage.ToUpper() == "OK")
                    {
                        rzscpub.AppendLine("：OK");
                        if (dictRun != null)
                        {
                            // The keys are copied first because assigning dictRun[key] while
                            // enumerating dictRun.Keys would throw.
                            string[] keys = new string[dictRun.Count];
                            dictRun.Keys.CopyTo(keys, 0);
                            foreach (var key in keys)
                            {
                                // A key ending in "list" in any letter case, such as "noticelist"
                                // or "auditlist", is read as a row set. The key's current value
                                // must then be the pipe-separated column names; any other key,
                                // such as "code", is read as a scalar output.
                                if (key.Length >= 4 && key.Substring(key.Length - 4).ToLower() == "list")
                                {
                                    // The column-list string is replaced by the filled DataTable,
                                    // so after the call the caller finds a table under that key.
                                    DataTable dt2 = SjjGet(key, dictRun[key].ToString());
                                    dictRun[key] = dt2;
                                    TextWriter tw = new StringWriter();
                                    dt2.WriteXmlSchema(tw);
                                    rzscpub.AppendLine(key + ":" + tw);
                                }
                                else
                                {
                                    // The returned value is a string, replacing the null
                                    // placeholder the caller put there.
                                    dictRun[key] = GetParaByName(key);
                                    rzscpub.AppendLine(key + ":" + dictRun[key]);
                                }
                            }
                            // dictRun must contain "code" and "message"; a missing key throws and
                            // is handled by the catch block. Any code other than "1" shows the
                            // message and returns false.
                            if (ZnGeneral.GetValueString(dictRun["code"]).Trim() != "1")
                            {
                                ZnGeneral.JbMess(ZnGeneral.GetValueString(dictRun["message"]).Trim());
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        ErrorBytes = new byte[1024];
                        // When process itself failed, the fail reason replaces the error message.
                        // When process succeeded but the message was not "OK", that message is
                        // what gets shown.
                        if (!result)
                        {
                            InterfacSieaf.getFailReason(_handler, ErrorBytes);
                            errorMessage = IpublicClass.ByteToString(ErrorBytes);
                        }
                        rzscpub.AppendLine("：" + errorMessage.Trim());
                        ZnGeneral.JbMess("调用医保接口失败:\r\n" + errorMessage.Trim());
                    }
                }
                catch (Exception wrr)
                {
                    // Any exception, including those from native calls or missing keys, is shown
                    // to the user and the method then returns false.
                    ZnGeneral.JbMess(wrr.ToString());
                }
                finally
                {
                    // Runs on every path through the try block, including the early returns inside
                    // it.
                    ZnHisInterface.MyYbPublic.LogWrite(rzscpub.ToString());
                }
            }
            return false;
        }



        /// <summary>
        /// 授权----170.1
        /// </summary> 
        public bool Sqtx(
            string sbkh,//社保卡号 
            string xz,//险种 1：门诊  2：急诊留观  3：住院
            string yllb,//21：门诊 11:住院 13:急诊
            string jbbm,
            string jbmc,
            string ksbm,
            string ysbm,
            string djlsh,
            DataRow drCfmx,
            DataTable dtCfq,
            ref Dictionary<string, Object> runDict1, 
            ref Dictionary<string, Object> dictRun2)
        {
            // Sqtx1 and Sqtx2 both run before the results are combined, and each fills its own
            // result dictionary.
            bool bjsqtx1 = Sqtx1(sbkh, xz, ref runDict1);
            bool bjsqtx2 = Sqtx2(sbkh, yllb,jbbm,jbmc, ksbm,ysbm,djlsh,drCfmx,dtCfq, ref dictRun2);
            // The non-short-circuit & keeps both calls; the result is true only if both succeeded.
            return bjsqtx1 & bjsqtx2;
        }

        //授权1
        private bool Sqtx1(
            string sbkh,//社保卡号 
            string xz,//险种 1：门诊  2：急诊留观  3：住院
            ref Dictionary<string, Object> runDict1)
        {
            string gnh = "F01.01.01.01";
            Dictionary<string, string> dictPara = new Dictionary<string, string>()
            {
                { "AAZ501",sbkh},//社保卡号
                { "AAE140",xz}//险种类型,0100 普通医疗 0300：困难
            };
            // Replaces whatever the caller passed in. Null entries become scalar outputs, and the
            // two "list" entries name the columns of the row sets to read back.
            runDict1 = new Dictionary<string, object>()
            {
                //返回参数
                { "code", null},//1 成功 其它失败
                { "message", null},//提示信息
                { "akc021", null},//医疗人员类别
                { "aka122", null},//医外标志
                { "ake098", null},//特殊病种代码
                { "apa151", null},//起付线标准
                { "bpa150", null},//统筹支付比例
                { "bpa155", null},//大额救助比例
                //审核结算清单 aaz328 aae135 aae900
                { "noticelist", "ake001|ake006|aka074|akc229" },

                //费用通知单费用明细清单      
                {"mxlist","ake001|ake006|akc194|ake130|akc226|akc225|akb065|aka074|aka072|aka071|akc229|aac003|akb021|aka122|aae376"}
            };
            // No row sets are sent for this function; only the two parameters plus the credentials
            // added by SieafRun.
            bool bj = SieafRun(gnh, dictPara, null, ref runDict1);
            if (!bj)
            {
                return false;
            }
            return true;
        }

        //授权2
        private bool Sqtx2(
            string sbkh,//社保卡号 
            string yllb,//21：门诊 11:住院 13:急诊
            string jbbm,
            string jbmc,
            string ksbm,
            string ysbm,
            string djlsh,
            DataRow drCfmx,
            DataTable dtCfq,
            ref Dictionary<string, Object> dictRun2)
        {
            string gnh = "F01.01.01.02";
            // yllb "21" fills the outpatient diagnosis fields AKC193 and AKC050, and "11" fills
            // AKA120 and AKC185. Any other value, such as "13", leaves all four empty. Only "13"
            // keeps AKA130 as "13"; "21" and others send "11". AAC004 is "1" only when CF_XB is
            // "男", otherwise "2".
            Dictionary<string, string> dictPara = new Dictionary<string, string>()
            {
                { "AAZ501",sbkh},//社保卡号
                { "AAC002",""},//个人编号
                { "AAC004",ZnGeneral.GetValueString(drCfmx["CF_XB"])=="男"?"1":"2"},//性别代码,1
                { "AAC006",ZnGeneral.GetValueDateTime(drCfmx["CF_CSRQ"]).ToString("yyyyMMdd")},//出生日期
                { "AKA130",yllb=="13"?"13":"11"},//医疗类别
                { "DJLSH0",djlsh},//登记流水号
                { "AAE030","" },//开始时间 yyyyMMdd

                { "AAE031","" },//结束时间 yyyyMMdd
                { "AKC193",yllb=="21"?jbbm:""},//门诊诊断编码
                { "AKC050",yllb=="21"?jbmc:""},//门诊诊断名称
                { "AKA120",yllb=="11"?jbbm:""},//疾病编码
                { "AKC185",yllb=="11"?jbmc:""},//疾病名称
                { "AKC188","" },
                { "AKC186","" },
                { "AKC275","" },
                { "AKC274","" },
                { "AKC277","" },
                { "AKC276","" },
                { "AKC279","" },
                { "AKC278","" },
                { "AKC281","" },
                { "AKC280","" },
                { "AKC283","" },
                { "AKC282","" },
                { "AKC285","" },
                { "AKC284","" },
                { "AKC287","" },
                { "AKC286","" },
                { "AKC289","" },
                { "AKC288","" },

                {"AAZ532",ksbm},//科室编码
                {"AAE376",ZnGeneral.GetValueString(drCfmx["CF_KS"])},//科室名称
                {"AAZ263",ysbm},//医生编码
                {"AAC003",ZnGeneral.GetValueString(drCfmx["CF_YS"])},//医生名称
                {"BKE096",dtCfq.Rows.Count.ToString()}//数目

                  
            };

            // The table name "mxlist" is used by SjjSet as the result-set name sent with the call.
            DataTable dtMxlist = new DataTable() { TableName = "mxlist" };
            dtMxlist.Columns.Add("XMID00", typeof(string));//处方项目ID
            dtMxlist.Columns.Add("AKE001", typeof(string));//药品代码	YPMC
            dtMxlist.Columns.Add("AKE006", typeof(string));//药材品名	XY_YM
            dtMxlist.Columns.Add("AKE130", typeof(string));//药价单位	XY_DW
            dtMxlist.Columns.Add("AKC226", typeof(string));//交易类型	XY_ZJL
            dtMxlist.Columns.Add("AKC225", typeof(string));//医院上传项目编码	XY_SJ
            dtMxlist.Columns.Add("AKB065", typeof(string));//项目总金额（目录部分）	XY_SE
            dtMxlist.Columns.Add("AKA074", typeof(string));//药品规格	XY_GG
            dtMxlist.Columns.Add("AKA072", typeof(string));//药品数量 ZY_CS
            dtMxlist.Columns.Add("AKA071", typeof(string));//药品剂量	XY_DJL
            dtMxlist.Columns.Add("AKC229", typeof(string));//中药帖数 XY_TS

            // Each row of dtCfq must have the columns read below; a missing column throws here,
            // outside SieafRun's try block, so the exception reaches the caller.
            foreach (DataRow drCfq in dtCfq.Rows)
            {
                DataRow dr = dtMxlist.NewRow();
                dr["XMID00"] = drCfq["id"];
                dr["AKE001"] = drCfq["YPMC"];
                dr["AKE006"] = drCfq["XY_YM"];
                dr["AKA074"] = drCfq["XY_GG"];
                dr["AKE130"] = drCfq["XY_DW"];
                dr["AKC225"] = drCfq["XY_SJ"];
                dr["AKC226"] = drCfq["XY_ZJL"];
                // The amount goes through GetDecimalRound2 before it is stored in a string column.
                dr["AKB065"] = ZnGeneral.GetDecimalRound2(drCfq["XY_SE"]);
                dr["AKA071"] = drCfq["XY_DJL"];
                // A count read as 0 is sent as 1: ZY_CS = 0 gives AKA072 = 1 and ZY_CS = 5 gives
                // 5. XY_TS is handled the same way for AKC229.
                dr["AKA072"] = ZnGeneral.GetValueInt(drCfq["ZY_CS"])==0?1: ZnGeneral.GetValueInt(drCfq["ZY_CS"]);
                dr["AKC229"] = ZnGeneral.GetValueInt(drCfq["XY_TS"]) == 0 ? 1 : ZnGeneral.GetValueInt(drCfq["XY_TS"]);
                dtMxlist.Rows.Add(dr);
            }

            // "auditlist" names the columns to read from the returned set of that name; SieafRun
            // replaces the string with the resulting table.
            dictRun2 = new Dictionary<string, object>()
            {
                //返回参数list :aaz328 aae135 aae900
                {"code",null},//1 成功 其它失败
                {"message",null},//提示信息
                {"aaz217",null},//授权流水号	AAZ217
                {"djlsh0",null},//登记流水号	DJLSH0
                {"auditlist","aaz328|xmid00|ake001|ake006|aaa167|aae317"}////审核结算清单	XMID00 AKE001	AKE006	AAA167	AAE317
            };

            // The detail table is pushed as a row set and also serialized into the call log.
            bool bj = SieafRun(gnh, dictPara, new DataTable[] { dtMxlist }, ref dictRun2);
            if (!bj)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// 退号----170.1
        /// </summary> 
        public bool Sqtx3(
            string jylsh,//门诊挂号/住院收费  交易流水号               AAZ217
            string yydjh,//医院登记号/门诊号  登记流水号               DJLSH0
            string ysbh,//医生编号       医生编码                  AAZ263
            string ysxm,//医生姓名                                 AAC003
            string yy,//医保证件号	磁卡号（门诊挂号）                  APE712 
            string bz//备注   作废原因退号              AAE013　
            )
        {
            //退号授权
            string gnh = "F01.01.01.03";
            // Each parameter carries one caller argument as given, with no defaults or conversion.
            Dictionary<string, string> dictPara = new Dictionary<string, string>()
            {
                {"AAZ217",jylsh},//交易流水号
                {"DJLSH0",yydjh},//医院登记号
                {"AAZ263",ysbh},//医生编号
                {"AAC003",ysxm},//医生姓名
                {"APE712",yy},//医保证件号
                {"AAE013",bz}//备注
            };

            // Only code and message are requested, which is the minimum SieafRun needs to judge
            // success.
            Dictionary<string, Object> dictRun = new Dictionary<string, object>()
            {
                //返回参数list
                {"code",null},//1 成功 其它失败
                {"message",null}//提示信息
            };
            // The result equals SieafRun's, so a failure has already been shown to the user by the
            // time false comes back.
            bool bj = SieafRun(gnh, dictPara, null, ref dictRun);
            if (!bj)
            {
                return false;
            }
            return true;
        }
    }
}
