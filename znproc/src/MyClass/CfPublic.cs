using System.Collections.Generic;
using System.Data;
using ZnDatabaseConnection;
using znproc.ReadCard;

namespace znproc.MyClass
{
    /// <summary>Patient (member card) look-ups of the outpatient screens.</summary>
    public static class CfPublic
    {
        /// <summary>
        /// Finds the patient record (CF_HYXX) by visit-card number or ID number; null when none.
        /// The card read from the reader, when given, is looked up by its ID number.
        /// </summary>
        public static DataRow GetHySfz(string kh, CardModel cardModel, bool isMessage)
        {
            string key = cardModel != null && !string.IsNullOrEmpty(cardModel.sfzh) ? cardModel.sfzh : kh;
            if (string.IsNullOrEmpty(key)) return null;
            DataTable dt = new RunSqlCommon().GetDataTableSql("select * from CF_HYXX where CF_HYH=@kh or CF_SFZ=@kh", "CF_HYXX",
                new Dictionary<string, object> { { "@kh", key } });
            return dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
        }
    }

    /// <summary>Shared helpers of the outpatient screens.</summary>
    public class MyCommon
    {
    }
}
