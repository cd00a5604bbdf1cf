/*
 * Confirms with the user and routes outpatient and inpatient invoice uploads to the device named
 * by fpInterfaceType in ZnIgdjm.ini. The string overloads load the needed rows by document or
 * admission number and pass the first match to the DataRow overloads, which act only for the value
 * bosi.
 */
using System;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;

namespace ZnHisInterface.FpClass
{
    public class FpMainClass
    {
        private static String fpInterfaceType;

        /// <summary>
        /// Read from ZnIgdjm.ini, trimmed, lower-cased and cached; an empty value is not kept, so
        /// each access re-reads the file until a value is set.
        /// </summary>
        public static String _fpInterfaceType
        {
            get
            {
                if (String.IsNullOrEmpty(fpInterfaceType))
                {
                    fpInterfaceType = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "fpInterfaceType", "").Trim().ToLower();
                }

                return fpInterfaceType;
            }
            set => fpInterfaceType = value;
        }

        /// <summary>
        /// 门诊发票上传
        /// </summary>
        /// <param name="cfh"></param>
        /// <param name="dtCfq"></param>
        public static void FpMz(String cfh, System.Data.DataTable dtCfq)
        {
            // Single quotes in the number are doubled for the SQL filter; with no match a message
            // is shown and nothing is uploaded.
            var dt = MySql.GetDataTable("*", "CF_CFMXBX", String.Format("CF_CFH='{0}'", (cfh ?? String.Empty).Replace("'", "''")));
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("没有找到单据号:" + cfh);
                return;
            }

            FpMz(dt.Rows[0], dtCfq);
        }

        public static void FpMz(System.Data.DataRow drCfmxbx, System.Data.DataTable dtCfq)
        {
            // An empty type returns without asking; any other value asks first, and a value other
            // than bosi then does nothing.
            if (String.IsNullOrEmpty(_fpInterfaceType) ||
                SkqMess.MessageOKCancel("要上传当前发票吗?") == false)
            {
                return;
            }

            switch (_fpInterfaceType)
            {
                case "bosi":
                    BoSi.FpIclass.FpUpMz(drCfmxbx, dtCfq);
                    break;
            }
        }

        /// <summary>
        /// 住院发票上传
        /// </summary>
        /// <param name="zyh">住院号</param>
        public static void FpZy(String zyh)
        {
            // Both the patient row from tb_blfzxx1 and the fee header from zy_fzxxb must exist for
            // the admission number; the first row of each is used.
            var dtblxx = MySql.GetDataTable("*", "tb_blfzxx1", String.Format("XX_ZYH='{0}'", (zyh ?? String.Empty).Replace("'", "''")));
            if (dtblxx.Rows.Count == 0)
            {
                SkqMess.Message("信息表没有找到住院号:" + zyh);
                return;
            }

            var dt = MySql.GetDataTable("*", "zy_fzxxb", String.Format("zy_ZYH='{0}'", (zyh ?? String.Empty).Replace("'", "''")));
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("费用表没有找到住院号:" + zyh);
                return;
            }

            FpZy(dtblxx.Rows[0], dt.Rows[0]);
        }

        public static void FpZy(System.Data.DataRow drBlxx, System.Data.DataRow drFzxx)
        {
            if (String.IsNullOrEmpty(_fpInterfaceType) ||
                SkqMess.MessageOKCancel("要上传当前发票吗?") == false)
            {
                return;
            }

            switch (_fpInterfaceType)
            {
                case "bosi":
                    BoSi.FpIclass.FpUpZy(drBlxx, drFzxx);
                    break;
            }
        }
    }
}
