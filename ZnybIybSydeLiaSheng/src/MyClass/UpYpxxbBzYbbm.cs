/*
 * Replaces the YPMC value of prescription rows dated before 2020-01-01 for patients admitted
 * before that date, using the BZ field of the matching drug record. The drug table is read into a
 * static cache once and then reused. Only the 医保 payment type changes rows; missing drugs,
 * malformed codes and unknown payment types are reported through JbMess.
 */
using System;
using System.Data;
using System.Linq;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.ZnClass;
namespace ZnybIybSydeLiaSheng.MyClass
{
   public class UpYpxxbBzYbbm
   {
       private static readonly RunSqlCommon _runsqlcomm = new RunSqlCommon();

       /// <summary>
       /// Static cache of drug code and BZ, loaded by the first call that passes the date check and
       /// reused until something resets the property.
       /// </summary>
       public static DataTable _dtYpxxb { get; set; }
       /// <summary>
       /// 当住院日期小于2020-01-01时，修改医保编码
       /// </summary>
       /// <param name="drGrid"></param>
       /// <param name="dtCfq"></param>
       public static void UpYbbm(DataRow drGrid, ref DataTable dtCfq)
       {
           DateTime ryrq = DataConversion.GetValueDateTime(drGrid["XX_RYRQ"]);
           DateTime dt2020 = new DateTime(2020, 01, 01);
           if (ryrq >= dt2020)
               return;
           if (_dtYpxxb == null)
           {
               _dtYpxxb = _runsqlcomm.GetDataTableSql("SELECT YP_XMBM,BZ FROM YP_YPXXB", "YP_YPXXB");
           }
           string sFkfs = DataConversion.GetValueString(drGrid["CF_FKFS"]).Trim();
           // Only rows whose ZY_ZXSJ is before the cutoff are picked, and they are changed in
           // place inside dtCfq.
           string sXfyz = string.Format("ZY_ZXSJ<'{0}'", ZnGeneral.GetDateTimeToString(dt2020, 19));
           DataRow[] dr3 = dtCfq.Select(sXfyz);
           for (int iI = 0; iI < dr3.Length; iI++)
           {
               var drCfq = dr3[iI];
               // A drug code with no match is reported, and that row is skipped.
               DataRow[] dr31 = _dtYpxxb.Select(string.Format("YP_XMBM='{0}'", drCfq["XMBM"]));
               if (dr31.Length == 0)
               {
                   ZnGeneral.JbMess(string.Format("没有找到药品编码【{0}】", drCfq["XMBM"]));
                   continue;
               }
               string[] sBz = DataConversion.GetValueString(dr31[0]["BZ"]).Split(',');
               if (sFkfs == "黔合")
               {
               }
               else if (sFkfs == "百合")
               {
               }
               else if (sFkfs == "医保")
               {
                   if (sBz.Length < 3)
                   {
                       ZnGeneral.JbMess(string.Format("【{0}-{1}】旧编码【{2}】不正常!", drCfq["XMBM"], drCfq["XY_YM"], dr31[0]["BZ"]));
                       drCfq["YPMC"] = "";
                   }
                   else
                   {
                       // Takes the third comma field and keeps the text before the first '|': a BZ
                       // of "a,b,c|d" gives YPMC "c".
                       drCfq["YPMC"] = sBz[2].Split('|')[0];
                   }
               }
               else
               {
                   ZnGeneral.JbMess(string.Format("没有找到付款方式: " + sFkfs));
               }
           }
       }
   }
}
