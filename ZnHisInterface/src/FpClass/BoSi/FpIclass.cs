/*
 * Builds an invoice from outpatient or inpatient charge rows and sends it to the device in
 * KpJk.dll through FpInterface. FpUpMz and FpUpZy each clear the shared static table _dtfz and
 * fold their charge rows into it, with one row per invoice code that GetFpbm finds in the cached
 * CF_DICTFYM dictionary. They then pass the table and the payer name to FpUp, which formats the
 * tagged text, opens the device, issues the invoice, closes the device and shows the reply.
 */
using System;
using System.Linq;
using System.Text;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;

namespace ZnHisInterface.FpClass.BoSi
{
    public class FpIclass
    {
        /// <summary>
        /// 费用名码与发票编码
        /// </summary>
        private static System.Data.DataTable dtCF_DICTFYM;

        /// <summary>
        /// 发票收费项目汇总
        /// </summary>
        private static System.Data.DataTable dtfz;

        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Loaded from CF_DICTFYM on first read and kept after that; setting it to null makes the
        /// next read reload it, which GetFpbm relies on.
        /// </summary>
        public static System.Data.DataTable _dtCF_DICTFYM
        {
            get
            {
                if (dtCF_DICTFYM == null)
                {
                    dtCF_DICTFYM = MySql.GetDataTable("CF_DICTFYM");
                }

                return dtCF_DICTFYM;
            }
            set => dtCF_DICTFYM = value;
        }


        /// <summary>
        /// Created with columns xm (invoice code), sl, bz and je on first read; the same instance
        /// is reused, so each upload clears its rows first.
        /// </summary>
        public static System.Data.DataTable _dtfz
        {
            get
            {
                if (dtfz == null)
                {
                    dtfz = new System.Data.DataTable();
                    dtfz.Columns.Add("xm", typeof(System.String));
                    dtfz.Columns.Add("sl", typeof(System.Decimal));
                    dtfz.Columns.Add("bz", typeof(System.Decimal));
                    dtfz.Columns.Add("je", typeof(System.Decimal));
                }

                return dtfz;
            }
            set => dtfz = value;
        }


        static int FpOpen()
        {
            return FpInterface.PConnect();
        }

        static int FpClose()
        {
            return FpInterface.PDisConnect();
        }

        /// <summary>
        /// Each summary row becomes one tab-separated line and rows are joined by CRLF, so two
        /// codes give two lines inside the 收费项目 tag, after the payer line in 票据头.
        /// </summary>
        static void FpUp(String xm, System.Data.DataTable dtSfxm)
        {
            String ZrTxt = String.Empty;

            foreach (System.Data.DataRow r in dtSfxm.Rows)
            {
                if (!String.IsNullOrEmpty(ZrTxt))
                {
                    ZrTxt += "\r\n";
                }

                ZrTxt += String.Format("收费项目={0}\t计费数量={1}\t收费标准={2}\t金额={3}", r["xm"], r["sl"], r["bz"], r["je"]);
            }

            String txt1 = String.Format("缴款人或缴款单位={0}", xm);

            String txt2 = String.Format("<&票据><&票据头>{0}</&票据头><&收费项目>{1}</&收费项目></&票据>", txt1, ZrTxt);

            // The invoice is issued only when PConnect returns 1; otherwise nothing is sent or
            // shown. The device is closed before the 1024-capacity reply buffer is displayed.
            if (FpOpen() == 1)
            {
                StringBuilder vRes = new StringBuilder("", 1024);
                FpInterface.PZrPj(txt2, 2, "2000416", "", vRes);
                FpClose();
                SkqMess.Message(vRes.ToStrTrim());
            }
        }

        /// <summary>
        /// 门诊发票上传
        /// </summary>
        /// <param name="drCfmxbx"></param>
        /// <param name="dtCfq"></param>
        public static void FpUpMz(System.Data.DataRow drCfmxbx, System.Data.DataTable dtCfq)
        {
            // Each outpatient row adds its xy_zjl quantity and XY_SE amount to its code's totals,
            // and bz is then set to the total amount; e.g. two rows under one code with amounts 10
            // and 5 give je 15 and bz 15.
            _dtfz.Rows.Clear();

            foreach (System.Data.DataRow r in dtCfq.Rows)
            {
                String fpbm = GetFpbm(r["XY_FYM"].ToStr());
                var rs = _dtfz.Select(String.Format("xm='{0}'", fpbm));
                System.Data.DataRow rfp;
                if (rs.Length == 0)
                {
                    rfp = _dtfz.NewRow();
                    rfp["xm"] = fpbm;
                    _dtfz.Rows.Add(rfp);
                }
                else
                {
                    rfp = rs[0];
                }

                rfp["sl"] = rfp["sl"].ToDecimal4() + r["xy_zjl"].ToDecimal4();
                rfp["je"] = rfp["je"].ToDecimal4() + r["XY_SE"].ToDecimal4();
                rfp["bz"] = rfp["je"];
            }

            FpUp(drCfmxbx["CF_XM"].ToStr(), _dtfz);
        }

        public static void FpUpZy(System.Data.DataRow drBlxx, System.Data.DataRow drFzxx)
        {
            _dtfz.Rows.Clear();
            String txt = String.Empty;

            // Fee rows are the zy_fyb rows whose glid equals the ID of the passed zy_fzxxb row.
            var dtzy_fyb = _runsqlcommon.GetDataTableSql($"SELECT * FROM zy_fyb WHERE glid={drFzxx["ID"]}", "zy_fyb");

            foreach (System.Data.DataRow r in dtzy_fyb.Rows)
            {
                // Rows named 合计 are left out; every other row adds 1 to sl and its fy_je to je, so
                // sl counts the fee rows under each code.
                if (r["yp_fym"].ToStr() == "合计")
                {
                    continue;
                }

                String fpbm = GetFpbm(r["yp_fym"].ToStr());
                var rs = _dtfz.Select(String.Format("xm='{0}'", fpbm));
                System.Data.DataRow rfp;
                if (rs.Length == 0)
                {
                    rfp = _dtfz.NewRow();
                    rfp["xm"] = fpbm;
                    _dtfz.Rows.Add(rfp);
                }
                else
                {
                    rfp = rs[0];
                }

                rfp["sl"] = rfp["sl"].ToDecimal4() + Decimal.One;
                rfp["je"] = rfp["je"].ToDecimal4() + r["fy_je"].ToDecimal4();
                rfp["bz"] = rfp["je"];
            }

            FpUp(drBlxx["XX_XM"].ToStr(), _dtfz);
        }

        /// <summary>
        /// 获取发票编码
        /// </summary>
        /// <param name="fym"></param>
        /// <returns></returns>
        private static String GetFpbm(String fym)
        {
            // Loops until the trimmed fee name matches a FYM row, then returns that row's ID. On a
            // miss it shows the message and drops the cache, so the next pass reloads CF_DICTFYM
            // and can find a code added in the meantime.
            while (true)
            {
                var dtFym = _dtCF_DICTFYM.Select($"FYM='{fym.Trim()}'");

                if (dtFym.Length == 0)
                {
                    SkqMess.Message(String.Format("HIS费用名称:{0}\r\n没有找到对应的发票编码请添加！\r\n请在HIS费用名中设置编码！", fym));
                    _dtCF_DICTFYM = null;
                    continue;
                }
                else
                {
                    return dtFym[0]["ID"].ToStrTrim();
                }
            }
        }
    }
}
