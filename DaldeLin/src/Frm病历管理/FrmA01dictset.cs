/*
 * Lists the tb_dictmx phrases of the dictionary named in tempconfig.ini, ordered by DICTXH.
 * Category and content are editable, and new rows are stamped with that dictionary name.
 */
using System.Collections.Generic;
using System.Data;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using znproc.frm;

namespace DaldeLin.Frm病历管理
{
    /// <summary>Edits the phrases (tb_dictmx) of the dictionary named in tempconfig.ini "dictname".</summary>
    public class FrmA01dictset : FrmRowsEdit
    {
        /// <summary>
        /// When the key is absent the name is empty, and the query then matches only rows whose
        /// dictname is empty.
        /// </summary>
        private readonly string _dictName = DataPublic._znrw.IniReadN("tempconfig.ini", "dictname", "");

        public FrmA01dictset() : base("字典设置")
        {
            Text += "--" + _dictName;
            ShowRows(_runSql.GetDataTableSql("SELECT * FROM tb_dictmx WHERE dictname=@n ORDER BY DICTXH", "tb_dictmx",
                new Dictionary<string, object> { { "@n", _dictName } }), "dicttype", "类别", "dictread", "内容");
        }

        protected override void NewRowValues(DataRow dr)
        {
            // New rows get the dictionary name so they show up in this dictionary's list next
            // time.
            dr["dictname"] = _dictName;
        }
    }
}
