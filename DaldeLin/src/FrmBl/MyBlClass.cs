/*
 * Writes a stored document template from a data row to a date-prefixed file in a local temporary
 * folder and opens it in a word-processing control with a table of field values, and later purges
 * those files by age. LocaWord builds the file name, writes the bytes, then calls GetBlFiels,
 * which fills the static caption table on first use and reuses it afterwards. DelBlDocFiles reads
 * the yyyyMMdd prefix that LocaWord puts on each name to decide what to delete.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnPub = ZnDatabaseConnection.ZnPub;
using znproc.MyClass;
using TxTextControlWords;


namespace DaldeLin.FrmBl
{
    public class MyBlClass
    {

        /// <summary>
        /// Holds the field-name-to-caption query result, loaded on the first GetBlFiels call and
        /// reused for the process lifetime without refresh.
        /// </summary>
        static DataTable _dtBlfzxx1;

        private  static string bldocpath;
        /// <summary>
        /// On read, an empty or null value falls back to a folder under the startup path, which is
        /// created if missing. A value set through the setter is returned as-is, with no directory
        /// creation.
        /// </summary>
        public static string _bldocpath
        {
            get
            {
                if (string.IsNullOrEmpty(bldocpath))
                {
                    bldocpath = Application.StartupPath + @"\bldoctemp";
                    if (!Directory.Exists(bldocpath))
                    {
                        Directory.CreateDirectory(bldocpath);
                    }
                }
                return MyBlClass.bldocpath;
            }
            set { MyBlClass.bldocpath = value; }
        }
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// 从本地加载病例
        /// </summary>
        public static void LocaWord(TxTextControlWords.MyTxWord myWord1, DataRow drEdit, DataRow drdtBlfzxx1,string bm,bool isEdit)
        {
            if (drEdit == null) return;
            string docname;
            // A case-insensitive "B" names the file after ZY_ZYH, otherwise after MBLB1, giving a
            // name such as yyyyMMdd_key_template.doc.
            if (bm.ToUpper() == "B")
            {
                docname = string.Format("{0}_{1}_{2}.doc", SkqConvert.ToDateTimeStringValue(DateTime.Now, "yyyyMMdd"), drEdit["ZY_ZYH"], drEdit["MBMC"]);
            }
            else
            {
                docname = string.Format("{0}_{1}_{2}.doc", SkqConvert.ToDateTimeStringValue(DateTime.Now, "yyyyMMdd"), drEdit["MBLB1"], drEdit["MBMC"]);
            }
            string shortdocname = ZnGeneral.GetFileName(docname);
            string saveName = _bldocpath + @"\" + shortdocname;
            // Any earlier file with the same name is removed first, so the bytes from the row are
            // written into a fresh file.
            if (File.Exists(saveName))
            {
                File.Delete(saveName);
            }
            MyFunction.ReadBitToFile(drEdit["mblr"], saveName);
            myWord1.Visible = true;
            myWord1.LoadFile(saveName, drEdit, "mblr",GetBlFiels(ref _dtBlfzxx1,drdtBlfzxx1), ZnCurrentClass.User.userXm, bm, isEdit);
        }

        /// <summary>
        /// Maps each caption to the value of the column named by its field name. Duplicate captions
        /// keep the first entry, and captions whose column is absent from the row get no entry. A
        /// null row gives every caption an empty value.
        /// </summary>
        private static System.Collections.Hashtable GetBlFiels(ref DataTable dtBlfzxx1,DataRow drdtBlfzxx1)
        {
            if (dtBlfzxx1 == null)
            {
                dtBlfzxx1 = _runsqlcommon.GetDataTableSql("select fielname,caption from tb_sysgridset where tablename='tb_blfzxx1'", "tb_sysgridset");
            }
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Added before the loop, so a caption with this same text is skipped by the
            // ContainsKey check.
            ht.Add("使用单位", ZnPub.DataPublic._znrw.IniReadN("tempconfig.ini", "dw", ""));
            foreach (DataRow dr in dtBlfzxx1.Rows)
            {
                string strkey = SkqConvert.ToStrTrim(dr["fielname"]);
                string strvalue = SkqConvert.ToStrTrim(dr["caption"]);
                if (!string.IsNullOrEmpty(strkey) && !string.IsNullOrEmpty(strvalue))
                {
                    if (!ht.ContainsKey(strvalue))
                    {
                        if (drdtBlfzxx1 == null)
                        {
                            ht.Add(strvalue, "");
                        }
                        else
                        {
                            if (drdtBlfzxx1.Table.Columns.Contains(strkey))
                            {
                                ht.Add(strvalue, SkqConvert.ToStrTrim(drdtBlfzxx1[strkey]));
                            }
                        }
                    }
                }
            }
            #region 特殊字段处理

            // These address entries are set through the indexer, overwriting any value from the
            // loop. With a row present, each listed column must exist or the DataRow indexer
            // throws.
            if (drdtBlfzxx1 == null)
            {

                ht["出生地"] = "";
                ht["户口地址"] = "";
                ht["籍贯"] = "";
                ht["现住址"] = "";
            }
            else
            {
                ht["出生地"]  = SkqConvert.ToStr(drdtBlfzxx1["CSD_SHENG"]) + drdtBlfzxx1["CSD_SHI"] + drdtBlfzxx1["XX_CSD"];
                ht["户口地址"]  = SkqConvert.ToStr(drdtBlfzxx1["HKDZ_SHENG"]) + drdtBlfzxx1["HKDZ_SHI"] + drdtBlfzxx1["HKDZ_XIAN"] + drdtBlfzxx1["XX_HKDZ"];
                ht["籍贯"]  = SkqConvert.ToStr(drdtBlfzxx1["JG_SHENG"]) + drdtBlfzxx1["XX_JG"];
                ht["现住址"]  = SkqConvert.ToStr(drdtBlfzxx1["XZZ_SHENG"]) + drdtBlfzxx1["XZZ_SHI"] + drdtBlfzxx1["XZZ_XIAN"] + drdtBlfzxx1["XX_XZZ"];
            }
            #endregion
            return ht;
        }

        /// <summary>
        /// Deletes each file in the folder that has no readable yyyyMMdd prefix or whose prefix
        /// date is more than one month ago.
        /// </summary>
        public static void DelBlDocFiles()
        {
            DirectoryInfo dir = new DirectoryInfo(_bldocpath);
            foreach (FileInfo nextFile in dir.GetFiles())
            {
                // A name shorter than 8 characters cannot hold the date prefix, and Substring
                // below would throw, so the file is deleted at once.
                if (nextFile.Name.Length<8)
                {
                    File.Delete(nextFile.FullName);
                    continue;
                }
                DateTime dt;
                // The first 8 characters are rebuilt as yyyy-MM-dd. A prefix dated the 5th of a
                // month survives until the 5th of the next month has passed.
                if (DateTime.TryParse(nextFile.Name.Substring(0, 4)+"-" + nextFile.Name.Substring(4, 2)+"-" + nextFile.Name.Substring(6, 2),out dt))
                {
                    if (DateTime.Now >dt.AddMonths(1))
                    {
                        File.Delete(nextFile.FullName);
                    }
                }
                else
                {
                    File.Delete(nextFile.FullName);
                }
            }
        }
    }
}
