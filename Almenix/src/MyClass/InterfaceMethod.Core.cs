/*
 * Wraps the national medical-insurance transactions the program calls: person lookup and card
 * reading, benefit check, institution query, catalogue and dictionary download, file upload and
 * download, and catalogue-mapping upload and cancel. Every transaction goes through the static
 * delegates, mostly _runBase, which takes the transaction number, an insured-area code, _sign_no
 * and an anonymous-object body. The delegates and _sign_no must therefore be set before any method
 * here runs. Replies come back as objects, and AlmenixPublic.ObjectToModel turns them into typed
 * models. Catalogue downloads chain a listing transaction that returns a file query number into
 * 9102, whose file is read as text lines and split into columns. Mapping upload and cancel record
 * their outcome in yp_ypxxb.YPBM2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyForm;
using Ipublic.Iclass;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.YbSeting;

namespace Almenix.MyClass
{
    /// <summary>
    /// 接口方法类：公共委托、签到号、版本号与基础交易（人员、机构、目录下载、文件上传下载、目录对照）
    /// </summary>
    public partial class InterfaceMethod
    {
        #region 委托与参数（由插件 HisClass 设置）
        /// <summary>医保请求（AlmenixPublic.Run）</summary>
        public static Func_EventHandler _runBase;
        /// <summary>结算请求（AlmenixPublic.RunJs）</summary>
        public static Func_Js _runJs;
        /// <summary>结算前身份认证</summary>
        public static Func_Authentication _funcAuthentication;
        /// <summary>参保人员信息查询</summary>
        public static FuncQueryRyxx _func_QueryRyxx;
        /// <summary>修改医保密码</summary>
        public static Func_Delegate _func_EditYbPass;
        /// <summary>DIP导出</summary>
        public static Func_Delegate _runDip;
        /// <summary>省结算单打印</summary>
        public static Func_Print _runPrint;
        /// <summary>数据上传</summary>
        public static Func_Iupload _runUpload;
        /// <summary>文件下载</summary>
        public static Func_RunDownFile _runDownFile;
        /// <summary>医保业务汇总查询</summary>
        public static YbywQueryFunction _ybywQuery;
        /// <summary>进销存上传</summary>
        public static Func_Jxcload _Jxcload;
        /// <summary>签到编号</summary>
        public static string _sign_no = "";
        /// <summary>"m"：门诊版（隐藏住院管理）</summary>
        public static string _zm = "";
        /// <summary>目录下载的起始版本号</summary>
        public static string _verall = "0";
        /// <summary>医疗服务项目目录（1305）的起始版本号</summary>
        public static string _ver1305 = "0";
        /// <summary>医用耗材目录（1306）的起始版本号</summary>
        public static string _ver1306 = "0";

        /// <summary>
        /// 目录下载：按版本号（1901 为字典类型）下载，返回文件的行（按列切分）
        /// </summary>
        public delegate bool Func_DownLoad(string ver, out List<string[]> rows);
        #endregion

        #region 通用
        /// <summary>
        /// 以交易号与报文体调用医保（参保地为空，使用签到号）
        /// </summary>
        public static bool Irun(string infno, object input, out object outData)
        {
            // Invoking _runBase before it is assigned throws NullReferenceException; the
            // delegate's third output is discarded.
            return _runBase(new RunInModel(infno, "", _sign_no, input), out outData, out _);
        }

        /// <summary>
        /// 3101/3102 的节点前缀与医院等级：山西省的接口不带 fsi_ 前缀
        /// </summary>
        public static void IsYbShanXiSheng(out string prefix, out string medins_lv)
        {
            // Tests the text of InterfaceType, so every configured type whose name contains 山西
            // gets the empty prefix and all others get fsi_.
            prefix = YbSetClass._ybSetModel.InterfaceType.ToString().Contains("山西") ? "" : "fsi_";
            // Keeps the part of _yyDj before the first '.'. For example, "3.abc" gives "3", and a
            // value without a dot is returned whole.
            medins_lv = IybPublic._yyDj.Split('.')[0];
        }

        /// <summary>
        /// 3101/3102 的医保目录编码与目录等级
        /// </summary>
        public static void GetI3101orI3102Bs(YbInfoModel model, out string ybbm, out string ybmldj)
        {
            ybbm = model.ybbm.ToStrTrim();
            ybmldj = model.ybmldj.ToStrTrim();
        }

        /// <summary>
        /// 医保目录类别（编码.名称），按HIS项目类别
        /// </summary>
        public static string GettYbmllbByYpXmbm(string yp_xmbm)
        {
            // The order of the tests matters: 草/饮片, 制剂, 民族 and 材料/耗材 are tested before the broad
            // 药, so 中草药 gives 102 and 药用材料 gives 301 rather than 101. A name matching none of
            // them, such as 检查, gives 201.
            if (yp_xmbm.Contains("草") || yp_xmbm.Contains("饮片")) return "102.中药饮片";
            if (yp_xmbm.Contains("制剂")) return "103.自制剂";
            if (yp_xmbm.Contains("民族")) return "104.民族药";
            if (yp_xmbm.Contains("材料") || yp_xmbm.Contains("耗材")) return "301.医用耗材";
            if (yp_xmbm.Contains("药")) return "101.西药中成药";
            return "201.医疗服务项目";
        }

        /// <summary>
        /// 医保目录类别（编码.名称），按 GZ_YBXM.YKA001 目录类别
        /// </summary>
        public static string GettYbmllbByYka001(string yka001)
        {
            // Only exact matches count; any other text, including an empty or null string, falls
            // to the default 101.
            switch (yka001)
            {
                case "中药饮片": return "102.中药饮片";
                case "医疗机构制剂": return "103.自制剂";
                case "民族药": return "104.民族药";
                case "医疗服务项目": return "201.医疗服务项目";
                case "医用耗材": return "301.医用耗材";
                default: return "101.西药中成药";
            }
        }

        /// <summary>
        /// 医保目录（GZ_YBXM）中医保编码为 ypbm 的行，没有则为 null
        /// </summary>
        public static DataRow GetDrYb(string ypbm)
        {
            // The query is parameterised on YKA002; when several rows share the code, only the
            // first returned row is used.
            DataTable dt = new RunSqlCommon().GetDataTableSql("select * from GZ_YBXM where YKA002=@ypbm", "GZ_YBXM",
                new Dictionary<string, object> { { "ypbm", ypbm } });
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
        #endregion

        #region 人员与机构
        /// <summary>
        /// 1101 人员信息获取；未给就诊凭证时读社保卡（1161）
        /// </summary>
        public static bool I1101(I1101CardecinfoModel cardecinfo, out I1101Model model)
        {
            // Without a credential, the social-security card is read instead, so model comes from
            // 1161 and carries a cardecinfo built from the reply.
            if (cardecinfo == null)
            {
                return I1161(out model);
            }
            model = null;
            // Stops before calling the service when the credential number is blank, leaving model
            // null.
            if (string.IsNullOrWhiteSpace(cardecinfo.mdtrt_cert_no))
            {
                SkqMess.Message("请先读取就诊凭证！");
                return false;
            }
            var inData = new
            {
                data = new
                {
                    mdtrt_cert_type = cardecinfo.mdtrt_cert_type,
                    mdtrt_cert_no = cardecinfo.mdtrt_cert_no,
                    card_sn = cardecinfo.card_sn.ToStr(),
                    begntime = DateTime.Now.ToDateTimeString(),
                    psn_cert_type = cardecinfo.psn_cert_type.ToStr(),
                    certno = cardecinfo.certno.ToStr(),
                    psn_name = cardecinfo.psn_name.ToStr()
                }
            };
            // Sends the credential's insuplc_admdvs as the area code, whereas most calls here pass
            // an empty one.
            bool state = _runBase(new RunInModel("1101", cardecinfo.insuplc_admdvs, _sign_no, inData), out object json, out _);
            model = AlmenixPublic.ObjectToModel<I1101Model>(state, json);
            // Success is judged only by whether the reply parsed into a model; the raw state is
            // not returned.
            if (model == null) return false;
            // Attaching the credential lets callers read the certificate and area with the person
            // data, without another read.
            model.cardecinfo = cardecinfo;
            return true;
        }

        /// <summary>
        /// 1161 社保卡读卡（经医保读卡服务）
        /// </summary>
        public static bool I1161(out I1101Model model)
        {
            return ReadCard("1161", "03", out model);
        }

        /// <summary>
        /// 1162 医保电子凭证（经医保读卡服务）
        /// </summary>
        public static bool I1162(out I1101Model model)
        {
            return ReadCard("1162", "01", out model);
        }

        /// <summary>
        /// Serves both 1161 and 1162 with the same request body; they differ only in infno and in
        /// the mdtrt_cert_type recorded on the result.
        /// </summary>
        private static bool ReadCard(string infno, string mdtrt_cert_type, out I1101Model model)
        {
            bool state = _runBase(new RunInModel(infno, "", _sign_no, new { data = new { businessType = "01101", operatorId = IybPublic._jbrBm, operatorName = IybPublic._jbrXm, officeId = "", officeName = "" } }), out object json, out _);
            model = AlmenixPublic.ObjectToModel<I1101Model>(state, json);
            // A reply without baseinfo returns false, but model may still hold the parsed reply.
            if (model?.baseinfo == null) return false;
            // mdtrt_cert_no is taken from baseinfo.certno, so it equals certno here.
            // insuplc_admdvs comes from the first insuinfo entry and stays null when there is
            // none.
            model.cardecinfo = new I1101CardecinfoModel
            {
                mdtrt_cert_type = mdtrt_cert_type,
                mdtrt_cert_no = model.baseinfo.certno,
                psn_cert_type = model.baseinfo.psn_cert_type,
                certno = model.baseinfo.certno,
                psn_name = model.baseinfo.psn_name,
                insuplc_admdvs = model.insuinfo?.FirstOrDefault()?.insuplc_admdvs
            };
            return true;
        }

        /// <summary>
        /// 2001 人员待遇享受检查
        /// </summary>
        public static bool I2001(string psn_no, string insutype, string med_type, DateTime begntime, string insuplc_admdvs, object exp_content, out I2001Model model)
        {
            // Only psn_no, insutype, med_type, begntime and exp_content vary; the end time and the
            // disease, operation and maternity fields are always sent empty.
            var inData = new { data = new { psn_no, insutype, fixmedins_code = IybPublic._yyBm, med_type, begntime = begntime.ToDateTimeString(), endtime = "", dise_codg = "", dise_name = "", oprn_oprt_code = "", oprn_oprt_name = "", matn_type = "", birctrl_type = "", exp_content } };
            bool state = _runBase(new RunInModel("2001", insuplc_admdvs, _sign_no, inData), out object json, out _);
            model = AlmenixPublic.ObjectToModel<I2001Model>(state, json);
            // Returns the transaction state rather than whether parsing worked, so a true result
            // can come with a null model.
            return state;
        }

        /// <summary>
        /// 1201 定点医药机构信息查询（本机构）
        /// </summary>
        public static void I1201()
        {
            var inData = new { medinsinfo = new { fixmedins_type = "1", fixmedins_name = IybPublic._yyMc, fixmedins_code = IybPublic._yyBm } };
            bool state = _runBase(new RunInModel("1201", "", _sign_no, inData), out object json, out _);
            var model = AlmenixPublic.ObjectToModel<I1201Model>(state, json);
            // An unparsed or empty reply ends here, and the message is shown only when the call
            // itself succeeded.
            if (model?.medinsinfo == null || model.medinsinfo.Count == 0)
            {
                if (state) SkqMess.Message("没有查询到定点医药机构信息！");
                return;
            }
            var frm = new FrmShowModel("定点医药机构查询", model.medinsinfo);
            // The form is modal and is disposed once the dialog closes.
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region 目录下载
        public static bool I1301(string ver, out List<string[]> rows) { return DownCatalogue("1301", ver, out rows); }
        public static bool I1302(string ver, out List<string[]> rows) { return DownCatalogue("1302", ver, out rows); }
        public static bool I1303(string ver, out List<string[]> rows) { return DownCatalogue("1303", ver, out rows); }
        public static bool I1305(string ver, out List<string[]> rows) { return DownCatalogue("1305", ver, out rows); }
        public static bool I1306(string ver, out List<string[]> rows) { return DownCatalogue("1306", ver, out rows); }
        public static bool I1307(string ver, out List<string[]> rows) { return DownCatalogue("1307", ver, out rows); }
        public static bool I1308(string ver, out List<string[]> rows) { return DownCatalogue("1308", ver, out rows); }
        public static bool I1309(string ver, out List<string[]> rows) { return DownCatalogue("1309", ver, out rows); }
        public static bool I1310(string ver, out List<string[]> rows) { return DownCatalogue("1310", ver, out rows); }
        public static bool I1311(string ver, out List<string[]> rows) { return DownCatalogue("1311", ver, out rows); }
        public static bool I1313(string ver, out List<string[]> rows) { return DownCatalogue("1313", ver, out rows); }
        public static bool I1314(string ver, out List<string[]> rows) { return DownCatalogue("1314", ver, out rows); }
        public static bool I1315(string ver, out List<string[]> rows) { return DownCatalogue("1315", ver, out rows); }
        public static bool I1320(string ver, out List<string[]> rows) { return DownCatalogue("1320", ver, out rows); }
        /// <summary>双通道平台 目录基本信息下载</summary>
        public static bool I7043(string ver, out List<string[]> rows) { return DownCatalogue("7043", ver, out rows); }

        /// <summary>
        /// 目录文件下载：交易返回文件查询号，9102 下载压缩文件，按制表符切分各行
        /// </summary>
        public static bool DownCatalogue(string infno, string ver, out List<string[]> rows)
        {
            rows = null;
            if (string.IsNullOrEmpty(ver))
            {
                // An empty ver picks a stored start version: 1305 uses _ver1305, 1306 uses
                // _ver1306, and every other catalogue, 7043 included, uses _verall. The chosen
                // value is not written back.
                ver = infno == "1305" ? _ver1305 : infno == "1306" ? _ver1306 : _verall;
            }
            bool state = _runBase(new RunInModel(infno, "", _sign_no, new { data = new { ver } }), out object json, out _);
            var model = AlmenixPublic.ObjectToModel<I9102Model>(state, json);
            // The listing reply must carry a file query number; without one nothing is downloaded
            // and rows stays null.
            if (string.IsNullOrEmpty(model?.file_qury_no))
            {
                return false;
            }
            // Catalogue files are always fetched as zip archives and read as UTF-8, under the file
            // name given in the listing reply.
            List<string> lines = DownFileLines(model.file_qury_no, model.filename, true, "", Encoding.UTF8, "");
            if (lines == null)
            {
                return false;
            }
            // Blank lines are dropped, and each remaining line becomes a tab-split array; for
            // example, "a\tb\t" gives three cells, the last one empty.
            rows = lines.Where(l => l.Trim().Length > 0).Select(l => l.TrimEnd('\r').Split('\t')).ToList();
            return true;
        }

        /// <summary>
        /// 1901 字典表查询（type 为空查询全部）；每行：序号、类别代码、类别名称、值代码、值名称
        /// </summary>
        public static bool I1901(string type, out List<string[]> rows)
        {
            rows = null;
            var inData = new { data = new { type = type.ToStr(), parentValue = "", admdvs = IybPublic._jgBm, date = DateTime.Now.ToDateString(), vali_flag = "1" } };
            bool state = _runBase(new RunInModel("1901", "", _sign_no, inData), out object json, out _);
            var model = AlmenixPublic.ObjectToModel<I1901Model>(state, json);
            if (model?.list == null)
            {
                return false;
            }
            // The pre-increment starts numbering at 1, and ToList runs the lambda once per item,
            // so three entries are numbered 1, 2 and 3.
            int i = 0;
            // 类别名称（AAA101）取字典类型代码与名称对照，按名称查字典（如"入院途径"）的代码找得到
            rows = model.list.Select(m => new[] { (++i).ToString(), m.type, _dict1901.TryGetValue(m.type, out string name) ? name : m.type, m.value, m.label }).ToList();
            return true;
        }
        #endregion

        #region 文件上传下载
        /// <summary>
        /// 9101 文件上传；isZip 时先压缩
        /// </summary>
        public static I9101Model I9101(string filePath, bool isZip)
        {
            // A missing file is reported and returns null without calling the service.
            if (!File.Exists(filePath))
            {
                SkqMess.Message("文件不存在：" + filePath);
                return null;
            }
            string upFile = filePath;
            if (isZip)
            {
                // upFile is replaced by the archive path, so the bytes, the file name and the
                // upload all refer to the zip rather than the source file.
                FileZip.CreateZip(filePath, out upFile);
            }
            // Each byte is widened to an int, so the body carries a numeric array (a byte of 255
            // becomes the number 255); filename is the bare name of the file actually sent.
            var inData = new
            {
                fsUploadIn = new
                {
                    @in = File.ReadAllBytes(upFile).Select(b => (int)b).ToArray(),
                    filename = Path.GetFileName(upFile),
                    fixmedins_code = IybPublic._yyBm
                }
            };
            bool state = _runBase(new RunInModel("9101", "", _sign_no, inData), out object json, out _);
            return AlmenixPublic.ObjectToModel<I9101Model>(state, json);
        }

        /// <summary>
        /// 9102 文件下载并按列读入表
        /// </summary>
        /// <param name="isDefaultEncoding">文件为本机编码（否则 UTF-8）</param>
        /// <param name="cols">列序号→表列名</param>
        /// <param name="file_qury_no">文件查询号</param>
        /// <param name="isZip">下载的是压缩文件</param>
        /// <param name="entryName">压缩文件中要读取的文件（空则读第一个）</param>
        /// <param name="separator">列分隔符</param>
        /// <param name="filePath">保存路径（空则默认）</param>
        /// <param name="dt">读入的表</param>
        /// <param name="retryWait">下载失败时再试一次前等待的毫秒数</param>
        public static bool I9102(bool isDefaultEncoding, Dictionary<int, string> cols, string file_qury_no, bool isZip, string entryName, char separator, string filePath, ref DataTable dt, int retryWait)
        {
            Encoding encoding = isDefaultEncoding ? Encoding.Default : Encoding.UTF8;
            List<string> lines = DownFileLines(file_qury_no, "", isZip, entryName, encoding, filePath);
            // Retries exactly once after waiting retryWait milliseconds; a retryWait of 0 or less
            // means a single attempt.
            if (lines == null && retryWait > 0)
            {
                Thread.Sleep(retryWait);
                lines = DownFileLines(file_qury_no, "", isZip, entryName, encoding, filePath);
            }
            if (lines == null)
            {
                return false;
            }
            // Rows are appended to whatever dt already holds. dt must already have the target
            // columns, because names it lacks are skipped rather than added.
            foreach (string line in lines)
            {
                if (line.Trim().Length == 0) continue;
                string[] values = line.TrimEnd('\r').Split(separator);
                DataRow dr = dt.NewRow();
                foreach (var col in cols)
                {
                    // Indexes beyond the line's cell count, and column names missing from dt, are
                    // skipped and leave that cell unset. For example, with cols {0:a, 5:b}, a
                    // two-cell line fills only a.
                    if (col.Key < values.Length && dt.Columns.Contains(col.Value))
                    {
                        string value = values[col.Key].Trim();
                        // Decimal columns are converted through ToDecimal; every other column
                        // receives the trimmed text.
                        if (dt.Columns[col.Value].DataType == typeof(decimal))
                            dr[col.Value] = value.ToDecimal();
                        else
                            dr[col.Value] = value;
                    }
                }
                dt.Rows.Add(dr);
            }
            return true;
        }

        /// <summary>
        /// 9102 下载文件，返回其文本行；失败为 null
        /// </summary>
        private static List<string> DownFileLines(string file_qury_no, string filename, bool isZip, string entryName, Encoding encoding, string filePath)
        {
            // An empty path falls back to AlmenixPublic._downFilePath.
            if (string.IsNullOrEmpty(filePath))
            {
                filePath = AlmenixPublic._downFilePath;
            }
            if (!isZip)
            {
                // Plain downloads are saved with a .txt extension, whatever the given path ends
                // in.
                filePath = Path.ChangeExtension(filePath, ".txt");
            }
            // Deleting first means a leftover file from an earlier run cannot pass the existence
            // check below when this download fails.
            if (File.Exists(filePath)) File.Delete(filePath);
            var inData = new { fsDownloadIn = new { file_qury_no, filename = filename.ToStr(), fixmedins_code = IybPublic._yyBm } };
            // Both a true result from the delegate and the file's presence on disk are required.
            if (!_runDownFile("9102", _sign_no, inData, filePath, "") || !File.Exists(filePath))
            {
                return null;
            }
            if (!isZip)
            {
                return File.ReadAllLines(filePath, encoding).ToList();
            }
            // Archives are extracted into a folder beside the download, named after it (x.zip goes
            // to x). That folder is cleared first so files from an earlier extraction are not
            // read.
            string dir = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath));
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            FileZip.ExtractZip(filePath, dir);
            string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, "*", SearchOption.AllDirectories) : new string[0];
            // entryName is compared with the bare file name at any depth; an empty entryName takes
            // whichever file Directory.GetFiles lists first.
            string file = string.IsNullOrEmpty(entryName) ? files.FirstOrDefault() : files.FirstOrDefault(f => Path.GetFileName(f) == entryName);
            if (file == null)
            {
                SkqMess.Message("下载的文件中没有数据文件！");
                return null;
            }
            return File.ReadAllLines(file, encoding).ToList();
        }
        #endregion

        #region 目录对照上传
        /// <summary>
        /// 3301 目录对照上传（yp_ypxxb 行与其医保编码）
        /// </summary>
        public static bool I3301(DataRow drYpxxb, string ypbm)
        {
            // The catalogue row supplies the approval number, dosage form, unit and
            // specifications; without it nothing is sent.
            DataRow drYb = GetDrYb(ypbm);
            if (drYb == null)
            {
                SkqMess.Message("医保目录表未找到医保编码: " + ypbm);
                return false;
            }
            // list_type is the code before the dot; for example, YKA001 中药饮片 maps to 102.中药饮片 and
            // so sends 102.
            var inData = new
            {
                data = new[]
                {
                    new
                    {
                        // The yp_ypxxb id serves as the institution item id; 3302 sends the same
                        // value, and it is the row marked after success.
                        fixmedins_hilist_id = drYpxxb["id"].ToStrTrim(),
                        fixmedins_hilist_name = drYpxxb["yp_mc"].ToStrTrim(),
                        list_type = GettYbmllbByYka001(drYb["YKA001"].ToStrTrim()).Split('.')[0],
                        med_list_codg = ypbm,
                        begndate = DateTime.Now.ToDateString(),
                        enddate = "2099-12-31",
                        aprvno = drYb["YKA007"].ToStrTrim(),
                        dosform = drYb["AKA070"].ToStrTrim(),
                        exct_cont = "",
                        item_cont = "",
                        prcunt = drYb["YKA295"].ToStrTrim(),
                        spec = drYb["AKA074"].ToStrTrim(),
                        pacspec = drYb["YKA096"].ToStrTrim(),
                        memo = ""
                    }
                }
            };
            if (!_runBase(new RunInModel("3301", "", _sign_no, inData), out _, out _))
            {
                return false;
            }
            // YPBM2 is set to 1 only after the service accepts the mapping; a failed call leaves
            // the row untouched.
            new RunSqlCommon()._iFreeSql.Ado.ExecuteNonQuery("update yp_ypxxb set YPBM2='1' where id=@id", new Dictionary<string, object> { { "id", drYpxxb["id"] } });
            return true;
        }

        /// <summary>
        /// 3302 目录对照撤销
        /// </summary>
        public static bool I3302(DataRow drYpxxb)
        {
            // Unlike 3301, the code comes from the row's yp_ypbm rather than from a parameter.
            string ypbm = drYpxxb["yp_ypbm"].ToStrTrim();
            DataRow drYb = GetDrYb(ypbm);
            // Without a catalogue row, list_type falls back to the keyword rules on yp_xmbm, which
            // can give a different code from the YKA001-based one 3301 sent.
            var inData = new
            {
                data = new
                {
                    fixmedins_code = IybPublic._yyBm,
                    fixmedins_hilist_id = drYpxxb["id"].ToStrTrim(),
                    list_type = drYb == null ? GettYbmllbByYpXmbm(drYpxxb["yp_xmbm"].ToStrTrim()).Split('.')[0] : GettYbmllbByYka001(drYb["YKA001"].ToStrTrim()).Split('.')[0],
                    med_list_codg = ypbm
                }
            };
            if (!_runBase(new RunInModel("3302", "", _sign_no, inData), out _, out _))
            {
                return false;
            }
            // YPBM2 is reset to 0 only after the cancel succeeds.
            new RunSqlCommon()._iFreeSql.Ado.ExecuteNonQuery("update yp_ypxxb set YPBM2='0' where id=@id", new Dictionary<string, object> { { "id", drYpxxb["id"] } });
            return true;
        }
        #endregion
    }
}
