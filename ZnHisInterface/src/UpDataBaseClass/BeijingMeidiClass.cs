/*
 * Copies outpatient prescriptions and inpatient cases from the local database into a set of remote
 * EMR tables, then flags each source row as uploaded. AddMz and AddZy are the two entry points.
 * Each loops over unflagged local rows, deletes any earlier remote copy by key, and builds every
 * target row in a fresh in-memory DataTable whose columns carry the remote column names. Each row
 * is handed to RunDataAdd on the lazily built remote connection. The child writers for treatments,
 * operations, transfusions, allergies and diagnoses are shared by both paths: an "M" flag picks
 * the prescription number as key, and any other flag picks the admission number. Local data is
 * read both through the cached local connection and through MySql, and the institution code and
 * name are decrypted from the ini file once and cached in static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;


namespace ZnHisInterface.UpDataBaseClass
{
    /// <summary>
    /// Every member is static, so the remote connection, the local connection and the cached code
    /// and name are shared by every caller in the process.
    /// </summary>
    public class BeijingMeidiClass
    {

        /// <summary>
        /// Backing field for _runsqlcommon_web. It stays null until the first read of that
        /// property, and setting it to null forces the next read to rebuild from the ini file.
        /// </summary>
        private static RunSqlCommon runsqlcommon_web;

        /// <summary>
        /// The remote connection is built from ZnIgdjm.ini on first use and then kept for the life
        /// of the process. Assigning it replaces the cached instance, and assigning null makes the
        /// next read rebuild it from the file.
        /// </summary>
        private static RunSqlCommon _runsqlcommon_web
        {
            get
            {
                if (runsqlcommon_web == null)
                {
                    // The four keys in this array are the same four read back from dicIni on the
                    // next statement. Adding a connection setting means adding it both here and to
                    // the constructor call.
                    Dictionary<string, string> dicIni = DataPublic._znrw.IniReadN("ZnIgdjm.ini", new[]
                        {
                            new[] {"DataIp", ""},
                            new[] {"DataName", ""},
                            new[] {"UserName", ""},
                            new[] {"UserPass", ""}
                        }
                        );
                    // The constructor receives DataIp, DataName, UserName and UserPass in that
                    // order. The new instance is stored in the backing field before it is
                    // returned, so later reads skip the file entirely.
                    runsqlcommon_web = new RunSqlCommon(dicIni["DataIp"], dicIni["DataName"], dicIni["UserName"],
                        dicIni["UserPass"]);
                }
                return runsqlcommon_web;
            }
            set => runsqlcommon_web = value;
        }

        /// <summary>
        /// The local connection is created with the parameterless constructor when the type is
        /// initialised and is never replaced. The prescription, record and order queries and both
        /// UPLOAD flag updates go through it. The per-visit child tables, such as YN_SMTZ and
        /// YN_ZDB, are read through MySql instead.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon_loca = new RunSqlCommon();
        /// <summary>
        /// Backing field for _strDm. It holds the decrypted text, not the value stored in the file.
        /// </summary>
        private static string strDm;

        /// <summary>
        /// The code is read from the DM key in ZnIgdjm.ini and decrypted on first use, then cached.
        /// An empty result is not cached, so every access reads the file again until a value is
        /// found.
        /// </summary>
        public static string _strDm
        {
            get
            {
                // Because the test is IsNullOrEmpty, a missing DM key costs one file read and one
                // decrypt on every access. That includes every diagnosis row written by
                // AddEMR9902, which reads _strDm once per row.
                if (string.IsNullOrEmpty(strDm))
                {
                    // The value read from the file and a key obtained through DataPublic.GetMess
                    // are both passed to DecryptDes. Only the decrypted result is kept.
                    strDm = ZnDecryptDesEncryptDes.DecryptDes(
                        DataPublic._znrw.IniReadN("ZnIgdjm.ini", "DM", ""),
                        DataPublic.GetMess("YOUR_DES_KEY_PLACEHOLDER"));
                }

                return strDm;
            }
            set => strDm = value;
        }

        /// <summary>
        /// Backing field for _strMc. It holds the decrypted text and, like strDm, can be
        /// overwritten through the public setter.
        /// </summary>
        private static string strMc;

        /// <summary>
        /// The name is read from the MC key of ZnIgdjm.ini and decrypted, with the same caching as
        /// the code above.
        /// </summary>
        public static string _strMc
        {
            get
            {
                if (string.IsNullOrEmpty(strMc))

                {
                    // This block has the same shape as the DM reader above and uses the same key
                    // lookup, so a change to how one value is read or decrypted should be made to
                    // both.
                    strMc = ZnDecryptDesEncryptDes.DecryptDes(
                        DataPublic._znrw.IniReadN("ZnIgdjm.ini", "MC", ""),
                        DataPublic.GetMess("YOUR_DES_KEY_PLACEHOLDER"));
                }

                return strMc;
            }
            set => strMc = value;
        }

        /// <summary>
        /// Uploads every Western or Chinese medicine prescription whose UPLOAD flag is 0, in ID
        /// order. Each prescription is written to all outpatient target tables and then flagged
        /// locally.
        /// </summary>
        public static void AddMz(DataTable dtCfq, DataTable dtFym)
        {
            // Only unflagged Western (西) and Chinese (中) prescriptions are taken. ID order keeps
            // uploads in creation order.
            DataTable dtCfmx =
                _runsqlcommon_loca.GetDataTableSql(
                    "SELECT * FROM CF_CFMXBX WHERE (cf_lx='西' OR cf_lx='中') AND UPLOAD=0 ORDER BY ID", "CF_CFMXBX");
            // Each prescription is handled completely before the next one starts: remote cleanup,
            // every insert, then the local flag. Nothing is batched across rows, so a long list
            // means a long run of separate remote statements.
            foreach (DataRow drCfmx in dtCfmx.Rows)
            {
                // strZyh holds CF_CFH here. It is the value every delete below matches on, and the
                // DJH value the child writers look up in their YN_ tables.
                string strZyh = drCfmx["CF_CFH"].ToStr();

                // Only EMR0300 is counted. The cleanup of the other eight tables therefore runs
                // only when an earlier upload of this number wrote at least one order row, which
                // needs a non-empty CF_CFQX list.
                DataTable dt_web = _runsqlcommon_web.GetDataTableSql(
                    $"SELECT count(1) as num from EMR0300 where  HR000000105='{SqlEscape(strZyh)}'", "bak");
                // The count query always returns exactly one row, so Rows[0] is read only after
                // the null check. A positive count means this prescription number was uploaded
                // before.
                if (dt_web != null && dt_web.Rows[0]["num"].ToInt() > 0)
                {
                    // Earlier copies of the prescription are removed from every target table
                    // before it is inserted again. A re-run of a row whose UPLOAD flag is still 0
                    // therefore replaces the rows instead of duplicating them. EMR0300 is matched
                    // on HR000000105, EMR9913 and EMR9900 on HR000099903, the rest on HR000099902.
                    DelData("EMR0300", "HR000000105", strZyh);
                    // Each DELETE runs as its own statement, and this method opens no transaction
                    // around them. A failure part-way leaves the tables already cleared empty for
                    // this number until the row is uploaded again.
                    DelData("EMR9911", "HR000099902", strZyh);
                    DelData("EMR9913", "HR000099903", strZyh);
                    DelData("EMR9900", "HR000099903", strZyh);
                    DelData("EMR050101", "HR000099902", strZyh);
                    DelData("EMR050102", "HR000099902", strZyh);
                    DelData("EMR050104", "HR000099902", strZyh);
                    DelData("EMR050109", "HR000099902", strZyh);
                    DelData("EMR9902", "HR000099902", strZyh);
                }

                // dtCfq and dtFym are passed in by reference and refilled for every prescription.
                // Their contents after the loop belong to the last row processed.
                ZnGeneral.StringToDataTable(drCfmx["CF_CFQX"], ref dtCfq, true);
                // CF_FYB unpacks into the fee list that AddEMR9913 reads through YP_MC, FY_JE and
                // YP_FYM. CF_CFQX, unpacked just above, supplies the order lines that AddEMR0300
                // reads by column name.
                ZnGeneral.StringToDataTable(drCfmx["CF_FYB"], ref dtFym, true);
                // EMR0300 is written first. After a failure later in the loop, its rows exist
                // remotely, so the existence check on the next run sees them and clears every
                // table.
                AddEMR0300(drCfmx, dtCfq);

                // The "M" flag makes these writers look up their records by CF_CFH and tag the
                // rows "1". AddEMR050101 is the exception: its tag column comes from the MZ value
                // of each local row.
                AddEMR050101("M", drCfmx);
                AddEMR050102("M", drCfmx);
                AddEMR050104("M", drCfmx);
                AddEMR050109("M", drCfmx);

                // The payment row reads CF_FKFS, CF_CFRQ and XFJE from the prescription row. The
                // fee breakdown also uses the fee list unpacked from CF_FYB just above.
                AddEMR9911(drCfmx);
                AddEMR9913(drCfmx, dtFym);
                AddEMR9902("M", drCfmx);
                // An outpatient medical record is optional. Without one, the symptom and history
                // columns of EMR9900 stay DBNull.
                DataTable mzbl =
                    _runsqlcommon_loca.GetDataTableSql(
                        $"SELECT * FROM CF_BLMZ WHERE CF_CFH='{SqlEscape(strZyh)}'", "CF_BLMZ");
                // If several CF_BLMZ rows share the prescription number, only the first one
                // returned is used.
                if (mzbl.Rows.Count > 0)
                {
                    AddEMR9900(drCfmx, mzbl.Rows[0]);
                }
                else
                {
                    // A null record still produces the EMR9900 row. AddEMR9900 skips only the four
                    // columns taken from the record, so they stay DBNull.
                    AddEMR9900(drCfmx, null);
                }

                // The local row is marked uploaded only after every insert for it has run. If any
                // insert throws first, UPLOAD stays 0. The next run then finds the partial copy
                // through EMR0300, deletes it and uploads again.
                UpUpLoad("CF_CFMXBX", drCfmx["ID"]);
            }

        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal. Example: a'b
        /// becomes a''b. A null input returns null.
        /// </summary>
        private static string SqlEscape(string strValue)
        {
            // Only the single quote is doubled, and every other character passes through
            // unchanged. This is enough only because every caller places the result between single
            // quotes in the SQL text.
            return strValue?.Replace("'", "''");
        }

        /// <summary>
        /// Deletes every row of the target table whose key column equals the value. Table and
        /// column names are inserted as given.
        /// </summary>
        private static void DelData(string strTable, string strFiel, string strValue)
        {
            // Every call in this class passes the table and column as string literals, so only
            // strValue comes from data, and it is the only part escaped.
            _runsqlcommon_web.ExecuteNonQuery(
                $"DELETE FROM {strTable} where  {strFiel}='{SqlEscape(strValue)}'");
        }

        /// <summary>
        /// The ID is written into the statement unquoted, so it is expected to be numeric.
        /// </summary>
        private static void UpUpLoad(string strTable, Object iId)
        {
            // The update runs on the local connection, not the remote one. In both upload loops it
            // is the last step for a source row, after all its remote writes.
            _runsqlcommon_loca.ExecuteNonQuery(
                $"UPDATE {strTable} SET UPLOAD=1 WHERE ID={iId}");
        }

        /// <summary>
        /// Builds one patient and visit row per outpatient prescription. drMzbl may be null.
        /// </summary>
        private static void AddEMR9900(DataRow drCfmx, DataRow drMzbl)
        {
            // Columns added without a type are string columns, so values assigned to them are
            // stored as text. The typed columns make the row convert each value as it is assigned.
            DataTable dt9900 = new DataTable {TableName = "EMR9900"};
            dt9900.Columns.Add("HR000099903");
            dt9900.Columns.Add("HR210110002");
            dt9900.Columns.Add("HR210110001");
            dt9900.Columns.Add("HR010000201");
            dt9900.Columns.Add("HR010100202");
            dt9900.Columns.Add("HR0201002");
            dt9900.Columns.Add("HR0202001");
            // Assigning a value that cannot be converted to a typed column (int, DateTime, bool or
            // decimal) throws at that assignment. This aborts the prescription before its UPLOAD
            // flag is set, so it is retried on the next run.
            dt9900.Columns.Add("HR0203001", typeof(int));
            dt9900.Columns.Add("HR3000001", typeof(DateTime));
            dt9900.Columns.Add("HR0300004");
            dt9900.Columns.Add("HR4201012");
            dt9900.Columns.Add("HR210199901");
            dt9900.Columns.Add("HR220199901");
            dt9900.Columns.Add("HR220199902");
            dt9900.Columns.Add("HR420299901", typeof(DateTime));
            dt9900.Columns.Add("HR420199901", typeof(int));
            dt9900.Columns.Add("HR510122091", typeof(bool));
            dt9900.Columns.Add("HR4202200", typeof(DateTime));
            dt9900.Columns.Add("HR210110005");
            dt9900.Columns.Add("HR220110002");
            dt9900.Columns.Add("HR220110001");
            dt9900.Columns.Add("HR5101037");//症      状
            dt9900.Columns.Add("HR510130002");//现病史         
            dt9900.Columns.Add("HR510100191");//既往史        
            dt9900.Columns.Add("HR5101049");
            dt9900.Columns.Add("HR510130001", typeof(DateTime));
            dt9900.Columns.Add("HR519900405");
            dt9900.Columns.Add("HR519999901", typeof(decimal));
            dt9900.Columns.Add("HR519999902", typeof(decimal));
            dt9900.Columns.Add("HR519999903", typeof(decimal));
            dt9900.Columns.Add("HR550299900");
            dt9900.Columns.Add("HR550299910");
            dt9900.Columns.Add("HR550299911");
            dt9900.Columns.Add("HR550299912", typeof(DateTime));
            dt9900.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9900.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt9900.Columns.Add("REMARK");
            dt9900.Columns.Add("UPLOAD_FLAG", typeof(int));
            dt9900.Columns.Add("HR020701102");
            dt9900.Columns.Add("HR040000103");
            dt9900.Columns.Add("HR020701101");
            dt9900.Columns.Add("HR560099928", typeof(decimal));
            dt9900.Columns.Add("HR560099929", typeof(decimal));
            // NewRow creates a detached row with this schema and does not add it to dt9900. The
            // row travels alone to RunDataAdd at the end.
            DataRow dr9900 = dt9900.NewRow();
            // CF_CFH in HR000099903 is the value DelData in AddMz matches when clearing EMR9900.
            dr9900["HR000099903"] = drCfmx["CF_CFH"];
            // The institution code and name come from the encrypted ini settings.
            dr9900["HR210110002"] = _strDm;
            dr9900["HR210110001"] = _strMc;
            // The category and the text are both fixed, so every outpatient row gets the same
            // document type code, whatever the patient record holds.
            dr9900["HR010000201"] =
                BeijingMeidiDict
                    .GetDictValue("证件类别",
                        "居民身份证");
            // HR010100202 also gets CF_CFH, the same value as the key column. The inpatient header
            // puts XX_SFZ in this column instead.
            dr9900["HR010100202"] =
                drCfmx[
                    "CF_CFH"];
            dr9900["HR0201002"] = drCfmx["CF_XM"];
            // CF_XB is passed as the raw cell object to the 性别 dictionary lookup. The result is
            // stored in a string column.
            dr9900["HR0202001"] =
                BeijingMeidiDict
                    .GetDictValue("性别",
                        drCfmx[
                            "CF_XB"]);
            // Age is counted as the current year minus the birth year, plus one, ignoring month
            // and day. Example: a birth year 34 years before the current one gives 35.
            dr9900["HR0203001"] =
                DateTime.Now.Year -
                drCfmx["CF_CSRQ"]
                    .ToDateTime()
                    .Year +
                1;
            // The full birth date is stored as well. ToDateTime is applied to CF_CSRQ both here
            // and in the age calculation above, so both use the same converted value.
            dr9900["HR3000001"] =
                drCfmx["CF_CSRQ"]
                    .ToDateTime();
            dr9900["HR0300004"] =
                drCfmx[
                    "CF_DZ"];
            // Patient type is a fixed lookup of 门诊, identical for every outpatient row.
            dr9900["HR4201012"] =
                BeijingMeidiDict
                    .GetDictValue("病人类型",
                        "门诊");
            dr9900["HR210199901"] =
                drCfmx[
                    "CF_KS"];
            // The entering user is the logged-in user, not the prescribing doctor.
            dr9900["HR220199901"] =
                ZnCurrentClass.User
                    .userBm;
            dr9900["HR220199902"] =
                drCfmx[
                    "CF_YS"];
            // CF_CFRQ, the prescription date, is assigned raw to three DateTime columns:
            // HR420299901 here, HR4202200 and HR550299912. The row converts it on each assignment.
            dr9900["HR420299901"] =
                drCfmx[
                    "CF_CFRQ"];
            // HR420199901 is always 1 for outpatient rows.
            dr9900["HR420199901"] = 1;
            // The result is true only when CF_CFZ equals "初" exactly. Any other value, including
            // surrounding spaces, gives false.
            dr9900["HR510122091"] =
                drCfmx["CF_CFZ"]
                    .ToStr() ==
                "初";
            dr9900["HR4202200"] =
                drCfmx[
                    "CF_CFRQ"];
            // CF_KS is stored twice, here and in HR210199901, so the department is repeated in two
            // columns.
            dr9900["HR210110005"] =
                drCfmx[
                    "CF_KS"];
            // The prescribing doctor goes into HR220110001. HR220110002 is not assigned anywhere
            // in this method, so it stays DBNull.
            dr9900["HR220110001"] =
                drCfmx[
                    "CF_YS"];
            // The symptom and history texts join the two record sources without a separator.
            if (drMzbl != null)
            {
                dr9900["HR5101037"] =
                    drMzbl["XL_ZS"]
                        .ToStr() +
                    drMzbl["ZL_ZS"];
                dr9900["HR510130002"] =
                    drMzbl["XL_XBS"]
                        .ToStr() +
                    drMzbl["ZL_XBS"];
                // Past history and the HR519900405 text come only from the XL_ fields of the
                // record. No ZL_ value is appended to these two, unlike the two columns above.
                dr9900["HR510100191"] =
                    drMzbl["XL_JWS"]
                        .ToStr();
                dr9900["HR519900405"] =
                    drMzbl["XL_MZTJ"]
                        .ToStr();
            }
            // CF_YWGMS is copied raw into HR5101049.
            dr9900["HR5101049"] =
                drCfmx[
                    "CF_YWGMS"];
            // FBRQ is assigned raw to a DateTime column, so a value the row cannot convert throws
            // here.
            dr9900["HR510130001"] =
                drCfmx[
                    "FBRQ"];
            // The whole CF_CBZD text is stored unchanged before it is split below. HR550299900
            // keeps the original form even when the split falls back.
            dr9900["HR550299900"] =
                drCfmx[
                    "CF_CBZD"];
            // CF_CBZD is expected as "code|name". Any other shape, including a name containing a
            // second '|', falls back to a fixed code, with the whole text used as the name.
            string[] str = drCfmx["CF_CBZD"].ToStr()
                .Split('|');
            if (str
                    .Length !=
                2)
            {
                str = new[] {"A01.001", drCfmx["CF_CBZD"].ToStr()};
            }

            // Example: "X1|name" gives HR550299910 = X1 and HR550299911 = name. The text "name"
            // with no bar gives A01.001 and name. The text "a|b|c" also falls back, giving A01.001
            // and a|b|c.
            dr9900["HR550299910"] = str[0];
            dr9900["HR550299911"] = str[1];
            dr9900["HR550299912"] =
                drCfmx[
                    "CF_CFRQ"];
            // Both stamps take the local clock at the moment the row is built. The two are
            // separate calls, so they can differ by the time between them.
            dr9900["CREATED_DATE"] =
                DateTime.Now;
            dr9900["MODIFIED_DATE"] =
                DateTime.Now;
            // UPLOAD_FLAG is written as 1 on the remote row. It is separate from the local UPLOAD
            // column that UpUpLoad sets.
            dr9900["UPLOAD_FLAG"] = 1;
            // Occupation is sent twice: coded through the 职业 dictionary here, and as raw CF_ZY in
            // HR020701101 below.
            dr9900["HR020701102"] =
                BeijingMeidiDict
                    .GetDictValue("职业",
                        drCfmx[
                            "CF_ZY"]);
            // CF_DH is copied raw into HR040000103.
            dr9900["HR040000103"] =
                drCfmx[
                    "CF_DH"];
            dr9900["HR020701101"] = drCfmx["CF_ZY"];
            // These two amounts are always sent as zero.
            dr9900["HR560099928"] = 0;
            dr9900["HR560099929"] = 0;
            // The row is handed to RunDataAdd on the remote connection with the true argument that
            // every writer in this class passes.
            _runsqlcommon_web.RunDataAdd(dr9900, true);
        }

        /// <summary>
        /// Writes one order row per drug or item line of the prescription. An empty detail table
        /// writes nothing.
        /// </summary>
        private static void AddEMR0300(DataRow drCfmx, DataTable dtCfq)
        {
            // One table is built per prescription, and every order line gets its own row from it,
            // so all lines share the same schema.
            DataTable dt0300 = new DataTable {TableName = "EMR0300"};
            dt0300.Columns.Add("HR000099903");
            dt0300.Columns.Add("HR000000105");
            dt0300.Columns.Add("HR4202200", typeof(DateTime));
            dt0300.Columns.Add("HR000000102", typeof(int));
            dt0300.Columns.Add("HR220110002");
            dt0300.Columns.Add("HR220110001");
            dt0300.Columns.Add("HR210110005");
            dt0300.Columns.Add("HR530100801");
            dt0300.Columns.Add("HR530100802");
            dt0300.Columns.Add("HR5301010");
            dt0300.Columns.Add("HR5301002");
            dt0300.Columns.Add("HR539999901");
            dt0300.Columns.Add("HR539999902");
            dt0300.Columns.Add("HR539999903");
            dt0300.Columns.Add("HR539999904");
            dt0300.Columns.Add("HR520103701");
            dt0300.Columns.Add("HR520103703", typeof(decimal));
            dt0300.Columns.Add("HR520103702");
            dt0300.Columns.Add("HR520103704", typeof(decimal));
            dt0300.Columns.Add("HR5201045");
            dt0300.Columns.Add("HR520103705");
            dt0300.Columns.Add("HR5201013");
            dt0300.Columns.Add("HR539999905", typeof(bool));
            dt0300.Columns.Add("HR539999906");
            dt0300.Columns.Add("HR539999908", typeof(decimal));
            dt0300.Columns.Add("HR539999909", typeof(decimal));
            dt0300.Columns.Add("HR539999907", typeof(int));
            dt0300.Columns.Add("HR560099910", typeof(decimal));
            dt0300.Columns.Add("HR220199903");
            dt0300.Columns.Add("HR420299902", typeof(DateTime));
            dt0300.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt0300.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt0300.Columns.Add("REMARK");
            dt0300.Columns.Add("hr990099902");
            dt0300.Columns.Add("hr560099902", typeof(DateTime));
            dt0300.Columns.Add("hr560099931");
            // Columns of dtCfq such as LX, XMBM, XY_YM, XY_GG and XY_SE are read by name. A list
            // unpacked from CF_CFQX without one of them throws at the first line, so no order row
            // of that prescription is written.
            foreach (DataRow dr in dtCfq.Rows)
            {
                DataRow dr0300 = dt0300.NewRow();
                // The prescription number fills both keys. DelData in AddMz matches EMR0300 on
                // HR000000105, and the visit type below is derived from the same value.
                dr0300["HR000099903"] =
                    drCfmx[
                        "CF_CFH"];
                dr0300["HR000000105"] =
                    drCfmx[
                        "CF_CFH"];
                dr0300["HR4202200"] =
                    drCfmx[
                        "CF_CFRQ"];
                // The visit type is 1 when the prescription number starts with "Z", otherwise 2.
                // This relies on CF_CFH being non-empty, since Substring(0, 1) needs one
                // character.
                dr0300["HR000000102"] =
                    drCfmx["CF_CFH"]
                        .ToStr()
                        .Substring(0, 1) ==
                    "Z"
                        ? 1
                        : 2;
                // Doctor and department come from the prescription row, so every line of one
                // prescription carries the same values.
                dr0300["HR220110001"] = drCfmx["CF_YS"];
                dr0300["HR210110005"] = drCfmx["CF_KS"];
                // The raw LX value is sent twice: once through HashtableClass.GetValueYwlx and
                // once unmapped in HR530100802.
                dr0300["HR530100801"] = HashtableClass.GetValueYwlx(dr["LX"]);
                dr0300["HR530100802"] = dr["LX"];
                dr0300["HR5301010"] = dr["XMBM"];
                // The drug name XY_YM fills both HR5301002 and HR539999901.
                dr0300["HR5301002"] = dr["XY_YM"];
                dr0300["HR539999901"] = dr["XY_YM"];
                dr0300["HR539999903"] = dr["XY_GG"];
                // ZY_CS fills HR520103701. Dose per time, unit and total quantity come from
                // XY_DJL, XY_DW and XY_ZJL, and the two decimal columns convert those values on
                // assignment.
                dr0300["HR520103701"] = dr["ZY_CS"];
                dr0300["HR520103703"] = dr["XY_DJL"];
                dr0300["HR520103702"] = dr["XY_DW"];
                dr0300["HR520103704"] = dr["XY_ZJL"];
                // The route is mapped from ZY_LX here. The inpatient writer AddEMR9904 maps ZY_TJ
                // into the same column.
                dr0300["HR520103705"] =
                    BeijingMeidiDict
                        .GetDictValue("用药途径",
                            dr["ZY_LX"]);
                dr0300["HR5201013"] = dr["XY_YH"];
                // Every outpatient order line is sent with this flag false and a count of zero.
                dr0300["HR539999905"] = false;
                // The unit XY_DW appears again, and price and quantity come from XY_SJ and XY_ZJL.
                // The amount in HR560099910 is XY_SE as stored; it is not computed from price
                // times quantity.
                dr0300["HR539999906"] = dr["XY_DW"];
                dr0300["HR539999908"] = dr["XY_SJ"];
                dr0300["HR539999909"] = dr["XY_ZJL"];
                dr0300["HR539999907"] = 0;
                dr0300["HR560099910"] = dr["XY_SE"];
                dr0300["CREATED_DATE"] =
                    DateTime.Now;
                dr0300["MODIFIED_DATE"] =
                    DateTime.Now;
                // The columns hr990099902, hr560099902 and hr560099931 were added in lower case.
                // DataTable name lookups ignore case when only one column matches, so these
                // assignments still find them.
                dr0300[
                        "hr990099902"] =
                    1;
                // The prescription date goes into hr560099902 and HR420299902 as well as
                // HR4202200.
                dr0300["hr560099902"] =
                    drCfmx["CF_CFRQ"];
                // CF_SFY and CF_HYY come from the prescription row, so every line of one
                // prescription carries the same values.
                dr0300["hr560099931"] = drCfmx["CF_SFY"];
                dr0300["HR220199903"] = drCfmx["CF_HYY"];
                dr0300["HR420299902"] =
                    drCfmx["CF_CFRQ"];
                // There is one RunDataAdd call per order line. If line three fails, lines one and
                // two are already written remotely, and the next run clears them through the
                // EMR0300 check.
                _runsqlcommon_web.RunDataAdd(dr0300, true);

            }


        }
        /// <summary>
        /// Writes the single payment summary row for an outpatient prescription.
        /// </summary>
        private static void AddEMR9911(DataRow drCfmx)
        {
            // This is the same column set as the inpatient overload below. The two differ only in
            // the tag, where the key comes from, and which amount columns are filled.
            DataTable dt9911 = new DataTable {TableName = "EMR9911"};
            dt9911.Columns.Add("HR000099901");
            dt9911.Columns.Add("HR000099902");
            dt9911.Columns.Add("HR560000205");
            dt9911.Columns.Add("HR560099902", typeof(DateTime));
            dt9911.Columns.Add("HR560099903", typeof(decimal));
            dt9911.Columns.Add("HR560099921", typeof(decimal));
            dt9911.Columns.Add("HR560099904", typeof(decimal));
            dt9911.Columns.Add("HR560099905", typeof(decimal));
            dt9911.Columns.Add("HR560099922", typeof(decimal));
            dt9911.Columns.Add("HR560099923", typeof(decimal));
            dt9911.Columns.Add("HR560099924", typeof(decimal));
            dt9911.Columns.Add("HR560099931");
            dt9911.Columns.Add("HR990099902");
            dt9911.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9911.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            DataRow dr9911 = dt9911.NewRow();
            // Outpatient payment rows are tagged "1". The inpatient overload writes "2" with the
            // same key column.
            dr9911["HR000099901"] = "1";
            // CF_CFH in HR000099902 is the key DelData in AddMz uses for EMR9911.
            dr9911["HR000099902"] =
                drCfmx[
                    "CF_CFH"];
            // CF_FKFS goes through the 医疗付费方式 dictionary. The inpatient overload reads the same
            // column name from the fee row instead.
            dr9911["HR560000205"] =
                BeijingMeidiDict
                    .GetDictValue("医疗付费方式",
                        drCfmx[
                            "CF_FKFS"]);
            // CF_CFRQ is converted with ToDateTime before it is assigned, unlike the raw
            // assignments used in AddEMR0300.
            dr9911["HR560099902"] =
                drCfmx["CF_CFRQ"]
                    .ToDateTime();
            // The outpatient amount is the single XFJE value. The other amount columns are sent as
            // zero.
            dr9911["HR560099903"] =
                drCfmx[
                    "XFJE"];
            dr9911["HR560099921"] = 0;
            dr9911["HR560099904"] = 0;
            dr9911["HR560099905"] = 0;
            dr9911["HR560099922"] = 0;
            dr9911["HR560099923"] = 0;
            dr9911["HR560099924"] = 0;
            // HR560099931 and HR990099902 are string columns here, so the integer 1 is stored as
            // the text "1".
            dr9911["HR560099931"] = 1;
            dr9911[
                    "HR990099902"] =
                1;
            dr9911["CREATED_DATE"] =
                DateTime.Now;
            dr9911["MODIFIED_DATE"] =
                DateTime.Now;
            // This is the single write for this table and prescription. If it fails, EMR0300 and
            // the child rows already written remain until the next run clears them.
            _runsqlcommon_web.RunDataAdd(dr9911, true);
        }

        /// <summary>
        /// Writes one fee breakdown row per outpatient prescription, split into the named
        /// categories plus a remainder.
        /// </summary>
        private static void AddEMR9913(DataRow drCfmx, DataTable dtFyb)
        {
            // One breakdown row is written per prescription. HR560099930 is declared last among
            // the amounts but is filled together with the other named categories.
            DataTable dt9913 = new DataTable {TableName = "EMR9913"};
            dt9913.Columns.Add("HR000099903");
            dt9913.Columns.Add("HR560099902", typeof(DateTime));
            dt9913.Columns.Add("HR560099909", typeof(decimal));
            dt9913.Columns.Add("HR560099910", typeof(decimal));
            dt9913.Columns.Add("HR560099911", typeof(decimal));
            dt9913.Columns.Add("HR560099912", typeof(decimal));
            dt9913.Columns.Add("HR560099913", typeof(decimal));
            dt9913.Columns.Add("HR560099914", typeof(decimal));
            dt9913.Columns.Add("HR560099915", typeof(decimal));
            dt9913.Columns.Add("HR560099916", typeof(decimal));
            dt9913.Columns.Add("HR560099917", typeof(decimal));
            dt9913.Columns.Add("HR560099918", typeof(decimal));
            dt9913.Columns.Add("HR560099919", typeof(decimal));
            dt9913.Columns.Add("HR560099920", typeof(decimal));
            dt9913.Columns.Add("HR990099902");
            dt9913.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9913.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt9913.Columns.Add("REMARK");
            dt9913.Columns.Add("HR560099930", typeof(decimal));
            DataRow dr9913 = dt9913.NewRow();
            // cz starts at zero and gathers, through each GetFy call, the amount already assigned
            // to a named fee column.
            decimal cz = 0;
            // CF_CFH in HR000099903 is the key DelData uses for EMR9913.
            dr9913["HR000099903"] =
                drCfmx[
                    "CF_CFH"];
            // The fee date is the converted prescription date, the same value EMR9911 receives.
            dr9913["HR560099902"] =
                drCfmx["CF_CFRQ"]
                    .ToDateTime();
            // The stated total comes from CF_HJ, while the categories come from the fee list. The
            // two are not reconciled here.
            dr9913["HR560099909"] =
                drCfmx[
                    "CF_HJ"];
            // Names are matched exactly. A fee list that spells a category differently leaves that
            // column at 0, and its amount ends up in the remainder column instead.
            dr9913["HR560099910"] = GetFy(dtFyb, "挂号费", ref cz);
            dr9913["HR560099911"] = GetFy(dtFyb, "诊察费", ref cz);
            dr9913["HR560099912"] = GetFy(dtFyb, "检查费", ref cz);
            dr9913["HR560099913"] = GetFy(dtFyb, "化验费", ref cz);
            dr9913["HR560099914"] = GetFy(dtFyb, "治疗费", ref cz);
            dr9913["HR560099915"] = GetFy(dtFyb, "手术费", ref cz);
            dr9913["HR560099916"] = GetFy(dtFyb, "护理费", ref cz);
            dr9913["HR560099917"] = GetFy(dtFyb, "卫生材料费", ref cz);
            dr9913["HR560099918"] = GetFy(dtFyb, "药品费", ref cz);
            dr9913["HR560099919"] = GetFy(dtFyb, "药事服务费", ref cz);
            // The call order of these GetFy calls does not change any result. Each one only adds
            // its own match to cz, and the remainder is computed after all of them.
            dr9913["HR560099930"] = GetFy(dtFyb, "疫苗费", ref cz);
            // "Other" fees are the whole fee list minus every named category already taken. The
            // row labelled 合计 is excluded from the sum. Example: items summing to 150 with 120 in
            // named categories give 30 here. cz holds the running total of the named categories,
            // so every GetFy call must come before this line.
            dr9913["HR560099920"] = dtFyb.Compute("sum(FY_JE)", "YP_FYM<>'合计'")
                                        .ToDecimal() - cz;
            // HR990099902 is a string column, so 1 is stored as "1".
            dr9913["HR990099902"] = 1;
            dr9913["CREATED_DATE"] =
                DateTime.Now;
            dr9913["MODIFIED_DATE"] =
                DateTime.Now;
            _runsqlcommon_web.RunDataAdd(dr9913, true);
        }

        /// <summary>
        /// Returns the FY_JE of the first row whose YP_MC equals strFym, or 0 when none matches. It
        /// also adds that amount to dQt, so callers can work out the remainder. Duplicate names
        /// count only once.
        /// </summary>
        private static decimal GetFy(DataTable dtFym, string strFym, ref decimal dQt)
        {
            // fy stays 0 when nothing matches, and adding 0 leaves dQt unchanged, so a missing
            // category affects neither the column nor the remainder.
            decimal fy = 0;
            // Select filters the in-memory fee table with a DataTable filter expression. It does
            // not query either database.
            DataRow [] dr = dtFym.Select($"YP_MC='{strFym}'");
            if (dr.Length > 0)
            {
                // Only the first matching row is read, and ToDecimal converts its FY_JE cell.
                fy = dr[0]["FY_JE"].ToDecimal();
            }
            // Example: with dQt at 50 and a match of 20, dQt becomes 70 and 20 is returned.
            dQt += fy;
            return fy;
        }


        /// <summary>
        /// Uploads every inpatient case that has a discharge date, a YBBS of at least 1 and an
        /// UPLOAD flag of 0.
        /// </summary>
        public static void AddZy()
        {
            // XX_CYRQ<>'' keeps patients who are still admitted out of the upload.
            DataTable dtZyxx =
                _runsqlcommon_loca.GetDataTableSql(
                    "SELECT * FROM TB_BLFZXX1 WHERE YBBS>=1 AND UPLOAD=0 AND XX_CYRQ<>'' ORDER BY ID", "TB_BLFZXX1");
            // Each case is handled fully, from remote cleanup to local flag, before the next one,
            // in ID order.
            foreach (DataRow drBl1 in dtZyxx.Rows)
            {
                // strZyh is XX_ZYH. Every delete below matches it, and the child writers and the
                // local fee queries look records up by it.
                string strZyh = drBl1["XX_ZYH"].ToStr();

                // This check fetches the matching EMR1200 rows and uses only their count.
                DataTable dt_web = _runsqlcommon_web.GetDataTableSql(
                    $"SELECT * from EMR1200 where  HR000099904='{SqlEscape(strZyh)}'", "bak");
                // Only the presence of an EMR1200 row triggers the cleanup. If no EMR1200 row
                // exists for this admission number, the child tables are not cleared before
                // inserting.
                if (dt_web.Rows.Count > 0)
                {
                    // Twelve tables are cleared. EMR9911, the four EMR0501 tables and EMR9902
                    // match on HR000099902. EMR1200, EMR120001, EMR9914, EMR9912, EMR9904 and
                    // EMR060104 match on HR000099904.
                    DelData("EMR1200", "HR000099904", strZyh);
                    DelData("EMR120001", "HR000099904", strZyh);
                    DelData("EMR9911", "HR000099902", strZyh);
                    DelData("EMR9914", "HR000099904", strZyh);
                    DelData("EMR9912", "HR000099904", strZyh);
                    DelData("EMR9904", "HR000099904", strZyh);
                    DelData("EMR050101", "HR000099902", strZyh);
                    DelData("EMR050102", "HR000099902", strZyh);
                    DelData("EMR050104", "HR000099902", strZyh);
                    DelData("EMR050109", "HR000099902", strZyh);
                    DelData("EMR9902", "HR000099902", strZyh);
                    DelData("EMR060104", "HR000099904", strZyh);
                }

                // The header is written first. Its presence is what the next run checks, so after
                // a later failure the whole case is cleared and rebuilt.
                AddEMR1200(strZyh, drBl1);
                // The order rows returned here are reused below to build the fee breakdown. An
                // empty table is returned when there are no orders.
                DataTable dtCfq = AddEMR9904(strZyh, drBl1);
                // The "Z" flag, or any value other than "M", makes the child writers look records
                // up by XX_ZYH and tag them "2". The exception is AddEMR050101, which takes its
                // tag from the local MZ column.
                AddEMR050101("Z", drBl1);
                // Vital signs are written only on the inpatient path. AddEMR060104 takes no flag
                // and always keys on XX_ZYH.
                AddEMR060104(drBl1);

                AddEMR050102("Z", drBl1);
                AddEMR050104("Z", drBl1);
                AddEMR050109("Z", drBl1);
                AddEMR9902("Z", drBl1);
                // The discharge summary, the fee rows and the itemised cost row all depend on a
                // TB_BLFZXX2 row existing. Without one, only the header, orders, operations,
                // vitals, transfusions, allergies and diagnoses are sent.
                DataTable dtBl2 = MySql.GetDataTable("*", "TB_BLFZXX2", $"UPID='{SqlEscape(strZyh)}'");
                // Only the first TB_BLFZXX2 row for the admission is used.
                if (dtBl2.Rows.Count > 0)
                {
                    DataRow drBl2 = dtBl2.Rows[0];
                    // The discharge summary needs both case rows. It reads dates, departments and
                    // yes/no fields from drBl1, and doctors and tab-split diagnosis text from
                    // drBl2.
                    AddEMR120001(strZyh, drBl1, drBl2);
                    // When several fee records exist, only the first one reaches the payment and
                    // cost writers. AddEMR9904 above, by contrast, joined every fee record for the
                    // admission.
                    DataTable dtFzxxb = MySql.GetDataTable("*", "ZY_FZXXB", $"ZY_ZYH='{SqlEscape(strZyh)}'");
                    // EMR9911 and EMR9914 both need the first ZY_FZXXB row for this admission. If
                    // that table has no row, neither is written.
                    if (dtFzxxb.Rows.Count > 0)
                    {
                        // Both writers receive the same first fee row. AddEMR9914 also reuses the
                        // joined order table from AddEMR9904, where it reads CKE572, XY_FYM and
                        // XY_SE.
                        AddEMR9911(strZyh, dtFzxxb.Rows[0]);
                        AddEMR9914(strZyh, dtCfq, dtFzxxb.Rows[0]);
                    }

                    // The cost sheet is looked up only inside the TB_BLFZXX2 branch. A case
                    // without TB_BLFZXX2 gets no EMR9912 row, even when TB_BLFZXX3 has one.
                    DataTable dtBl3 = MySql.GetDataTable("*", "TB_BLFZXX3", $"UPID='{SqlEscape(strZyh)}'");
                    if (dtBl3.Rows.Count > 0)
                    {
                        // Only the first TB_BLFZXX3 row is passed on.
                        AddEMR9912(strZyh, dtBl3.Rows[0]);
                    }
                }

                // The inpatient row is flagged only after all its inserts. A failure part-way
                // leaves UPLOAD at 0, and the next run deletes and redoes the case.
                UpUpLoad("TB_BLFZXX1", drBl1["ID"]);
            }
        }

        /// <summary>
        /// Writes the admission header row. Several code columns are sent as fixed values or empty
        /// strings.
        /// </summary>
        private static void AddEMR1200(string strZyh, System.Data.DataRow drBl1)
        {
            // Around a dozen columns of this header are filled with fixed codes or empty strings
            // rather than values from the case row.
            DataTable dt1200 = new DataTable {TableName = "EMR1200"};
            dt1200.Columns.Add("HR000099904");
            dt1200.Columns.Add("HR210110002");
            dt1200.Columns.Add("HR210110001");
            dt1200.Columns.Add("HR010000201");
            dt1200.Columns.Add("HR010100202");
            dt1200.Columns.Add("HR0201002");
            dt1200.Columns.Add("HR0202001");
            dt1200.Columns.Add("HR0203001", typeof(int));
            dt1200.Columns.Add("HR020300101");
            dt1200.Columns.Add("HR3000001", typeof(DateTime));
            dt1200.Columns.Add("HR0204001");
            dt1200.Columns.Add("HR020300102", typeof(int));
            dt1200.Columns.Add("HR510200201", typeof(int));
            dt1200.Columns.Add("HR5102002", typeof(int));
            dt1200.Columns.Add("HR0206001");
            dt1200.Columns.Add("HR0205001");
            dt1200.Columns.Add("HR020701102");
            dt1200.Columns.Add("HR030000601");
            dt1200.Columns.Add("HR030000602");
            dt1200.Columns.Add("HR030000603");
            dt1200.Columns.Add("HR030000490");
            dt1200.Columns.Add("HR040000191");
            dt1200.Columns.Add("HR030000501");
            dt1200.Columns.Add("HR030000604");
            dt1200.Columns.Add("HR030000491");
            dt1200.Columns.Add("HR030000502");
            dt1200.Columns.Add("HR0207006");
            dt1200.Columns.Add("HR030000492");
            dt1200.Columns.Add("HR040000192");
            dt1200.Columns.Add("HR030000503");
            dt1200.Columns.Add("HR020100201");
            dt1200.Columns.Add("HR0218004");
            dt1200.Columns.Add("HR030000605");
            dt1200.Columns.Add("HR030000493");
            dt1200.Columns.Add("HR040000103");
            dt1200.Columns.Add("HR0100015");
            dt1200.Columns.Add("HR420399903", typeof(int));
            dt1200.Columns.Add("HR4201012");
            dt1200.Columns.Add("HR4201042");
            dt1200.Columns.Add("HR4202104", typeof(DateTime));
            dt1200.Columns.Add("HR2101029");
            dt1200.Columns.Add("HR210102901");
            dt1200.Columns.Add("HR510122091");
            dt1200.Columns.Add("HR4299002");
            dt1200.Columns.Add("HR000099903");
            dt1200.Columns.Add("HR550299912");
            dt1200.Columns.Add("HR550299913");
            dt1200.Columns.Add("HR550299910");
            dt1200.Columns.Add("HR550299911");
            dt1200.Columns.Add("HR510122006");
            dt1200.Columns.Add("HR5101037");
            dt1200.Columns.Add("HR510130002");
            dt1200.Columns.Add("HR510100191");
            dt1200.Columns.Add("HR510140991");
            dt1200.Columns.Add("HR510141091");
            dt1200.Columns.Add("HR510141191");
            dt1200.Columns.Add("HR510141391");
            dt1200.Columns.Add("HR420399904");
            dt1200.Columns.Add("HR420399905");
            dt1200.Columns.Add("HR990099902");
            dt1200.Columns.Add("UPLOAD_FLAG", typeof(int));
            dt1200.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt1200.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt1200.Columns.Add("REMARK");
            DataRow dr1200 = dt1200.NewRow();
            // The admission number fills HR000099904, the key DelData uses for EMR1200.
            dr1200["HR000099904"] = strZyh;
            dr1200["HR210110002"] = _strDm;
            dr1200["HR210110001"] = _strMc;
            // These code values are written as constants for every inpatient case.
            dr1200["HR010000201"] = "CV0100.03_1";
            // XX_SFZ fills HR010100202. The outpatient row puts CF_CFH in this column instead.
            dr1200["HR010100202"] =
                drBl1[
                    "XX_SFZ"];
            dr1200["HR0201002"] =
                drBl1[
                    "XX_XM"];
            dr1200["HR0202001"] =
                BeijingMeidiDict
                    .GetDictValue("性别",
                        drBl1[
                            "XX_XB"]);
            // Same year-based age as the outpatient record: the current year minus the birth year,
            // plus one.
            dr1200["HR0203001"] = DateTime.Now.Year - drBl1["XX_CSRQ"].ToDateTime().Year + 1;
            // ZL0110_01, GB/T2659-2000_156 and the 0 below are fixed for every inpatient case.
            dr1200["HR020300101"] = "ZL0110_01";
            dr1200["HR3000001"] =
                drBl1[
                        "XX_CSRQ"]
                    .ToDateTime();
            dr1200["HR0204001"] = "GB/T2659-2000_156";
            dr1200["HR020300102"] = 0;
            // ToInt converts the two XX_XSR values for the int columns, so the conversion happens
            // before assignment rather than inside the row.
            dr1200["HR510200201"] =
                drBl1[
                        "XX_XSRRYTZ"]
                    .ToInt();
            dr1200["HR5102002"] =
                drBl1[
                        "XX_XSRCSTZ"]
                    .ToInt();
            // XX_HYZK, XX_MC and XX_ZY each go through their own named dictionary. The raw values
            // are not kept in this table.
            dr1200["HR0206001"] = BeijingMeidiDict.GetDictValue(
                "婚姻状况",
                drBl1["XX_HYZK"]);
            dr1200["HR0205001"] = BeijingMeidiDict.GetDictValue(
                "民族",
                drBl1["XX_MC"]);
            dr1200["HR020701102"] =
                BeijingMeidiDict
                    .GetDictValue("职业",
                        drBl1[
                            "XX_ZY"]);
            // These columns get empty strings rather than DBNull, so the remote row holds a value
            // even though no data is sent.
            dr1200["HR030000601"] = "";
            dr1200["HR030000602"] = "";
            dr1200["HR030000603"] = "";
            // Each assignment from here to XX_LXRDH copies one XX_ column from the case row into
            // one remote string column, without conversion.
            dr1200["HR030000490"] =
                drBl1[
                    "XX_XZZ"];
            dr1200["HR040000191"] =
                drBl1[
                    "XX_XDH"];
            dr1200["HR030000501"] =
                drBl1[
                    "XX_XYB"];
            dr1200["HR030000604"] = "";
            dr1200["HR030000491"] =
                drBl1[
                    "XX_HKDZ"];
            dr1200["HR030000502"] =
                drBl1[
                    "XX_HKYB"];
            dr1200["HR0207006"] = "";
            dr1200["HR030000492"] =
                drBl1[
                    "XX_GZDWDZ"];
            dr1200["HR040000192"] =
                drBl1[
                    "XX_GZDH"];
            dr1200["HR030000503"] =
                drBl1[
                    "XX_GZYB"];
            dr1200["HR020100201"] =
                drBl1[
                    "XX_LXRXM"];
            // XX_LXRGX goes through the 家庭关系 dictionary. Every other contact field is copied raw.
            dr1200["HR0218004"] = BeijingMeidiDict.GetDictValue(
                "家庭关系",
                drBl1["XX_LXRGX"]);
            dr1200["HR030000605"] = "";
            dr1200["HR030000493"] =
                drBl1[
                    "XX_LXRDZ"];
            dr1200["HR040000103"] =
                drBl1[
                    "XX_LXRDH"];
            dr1200["HR0100015"] =
                drBl1[
                    "XX_BAH"];
            // XX_ZYCS is converted with ToInt for the int column.
            dr1200["HR420399903"] =
                drBl1[
                        "XX_ZYCS"]
                    .ToInt();
            // Patient type and the next code are fixed strings here. The outpatient row looks its
            // patient type up through the dictionary instead.
            dr1200["HR4201012"] = "CV4201.01_3";
            dr1200["HR4201042"] = "ZL0315_03";
            // XX_RYRQ is converted with ToDateTime before it is assigned.
            dr1200["HR4202104"] =
                drBl1[
                        "XX_RYRQ"]
                    .ToDateTime();
            dr1200["HR2101029"] =
                drBl1[
                    "XX_RYKB"];
            dr1200["HR210102901"] =
                drBl1[
                    "XX_RYBS"];
            // HR510122091 is a string column in this table, so "1" is stored. EMR9900 declares a
            // column of the same name as bool.
            dr1200["HR510122091"] = "1";
            dr1200["HR4299002"] = "";
            // HR000099903 repeats XX_ZYH, the value strZyh already placed in HR000099904.
            dr1200["HR000099903"] =
                drBl1[
                    "XX_ZYH"];
            // The two ZYMJZZD columns and XX_RYZD and XX_MJZZD are copied raw into four diagnosis
            // columns.
            dr1200["HR550299912"] = drBl1["ZYMJZZDBM"];
            dr1200["HR550299913"] = drBl1["ZYMJZZDMC"];
            dr1200["HR550299910"] = drBl1["XX_RYZD"];
            dr1200["HR550299911"] = drBl1["XX_MJZZD"];
            // HR510122006 is fixed, and the history and examination columns after it are sent as
            // empty strings for every case.
            dr1200["HR510122006"] = "CV5101.38_1";
            dr1200["HR5101037"] = "";
            dr1200["HR510130002"] = "";
            dr1200["HR510100191"] = "";
            dr1200["HR510140991"] = "";
            dr1200["HR510141091"] = "";
            dr1200["HR510141191"] = "";
            dr1200["HR510141391"] = "";
            // HR420399904 and HR990099902 are both the text "1", while UPLOAD_FLAG is the int 1.
            dr1200["HR420399904"] = "1";
            dr1200["HR420399905"] = "";
            dr1200["HR990099902"] = "1";
            dr1200["UPLOAD_FLAG"] = 1;
            dr1200["CREATED_DATE"] =
                DateTime.Now;
            dr1200["MODIFIED_DATE"] =
                DateTime.Now;
            dr1200["REMARK"] = "";
            // The header is the first remote write for the case, so a failure here leaves nothing
            // new written for this admission.
            _runsqlcommon_web.RunDataAdd(dr1200, true);

        }

        /// <summary>
        /// Reads all order lines of the admission from the local database, joined to their fee
        /// record, and writes one EMR9904 row for each. Nothing is written when there are no lines
        /// or drBl1 is null.
        /// </summary>
        private static DataTable AddEMR9904(string strZyh, DataRow drBl1)
        {
            // The result has ZZYS, ZY_YYJE, ZY_RQ, CF_YBJZ, CF_GRJF and CF_FKFS from the fee
            // record, followed by every zy_cfq column. AddEMR9914 later reads CKE572, XY_FYM and
            // XY_SE from this same table.
            DataTable dtCf = _runsqlcommon_loca.GetDataTableSql(string.Format(
                "SELECT A.ZZYS,A.ZY_YYJE,A.ZY_RQ,A.CF_YBJZ,A.CF_GRJF,A.CF_FKFS,B.* FROM zy_cfq AS B " +
                " LEFT JOIN zy_fzxxb AS A ON A.id = B.glid WHERE A.zy_zyh = '{0}'", SqlEscape(strZyh)), "");
            // The join condition sits in WHERE, so order lines without a matching fee record are
            // dropped.
            if (dtCf.Rows.Count > 0 && drBl1 != null)
            {
                // The table is built only when there is at least one line to write.
                DataTable dt9904 = new DataTable {TableName = "EMR9904"};
                dt9904.Columns.Add("HR000099904");
                dt9904.Columns.Add("HR000000105");
                dt9904.Columns.Add("HR4202200", typeof(DateTime));
                dt9904.Columns.Add("HR000000102", typeof(int));
                dt9904.Columns.Add("HR220110002");
                dt9904.Columns.Add("HR220110001");
                dt9904.Columns.Add("HR210110005");
                dt9904.Columns.Add("HR530100801");
                dt9904.Columns.Add("HR5301010");
                dt9904.Columns.Add("HR5301002");
                dt9904.Columns.Add("HR539999901");
                dt9904.Columns.Add("HR539999902");
                dt9904.Columns.Add("HR539999903");
                dt9904.Columns.Add("HR539999904");
                dt9904.Columns.Add("HR520103701");
                dt9904.Columns.Add("HR520103703", typeof(decimal));
                dt9904.Columns.Add("HR520103702");
                dt9904.Columns.Add("HR520103704", typeof(decimal));
                dt9904.Columns.Add("HR5201045");
                dt9904.Columns.Add("HR520103705");
                dt9904.Columns.Add("HR5201013");
                dt9904.Columns.Add("HR539999905");
                dt9904.Columns.Add("HR539999906");
                dt9904.Columns.Add("HR539999908", typeof(decimal));
                dt9904.Columns.Add("HR539999909", typeof(decimal));
                dt9904.Columns.Add("HR539999907", typeof(int));
                dt9904.Columns.Add("HR560099910", typeof(decimal));
                dt9904.Columns.Add("CREATED_DATE", typeof(DateTime));
                dt9904.Columns.Add("MODIFIED_DATE", typeof(DateTime));
                dt9904.Columns.Add("REMARK");
                dt9904.Columns.Add("HR990099902");
                dt9904.Columns.Add("HR5301007");
                dt9904.Columns.Add("HR5301003");
                dt9904.Columns.Add("HR4202113", typeof(int));
                dt9904.Columns.Add("HR5502030");
                dt9904.Columns.Add("hr560099902", typeof(DateTime));
                dt9904.Columns.Add("hr560099931");
                foreach (DataRow dr in dtCf.Rows)
                {
                    DataRow dr9904 = dt9904.NewRow();
                    dr9904["HR000099904"] = strZyh;
                    // XY_FZ fills HR000000105. In EMR0300 that column holds the prescription
                    // number instead.
                    dr9904["HR000000105"] =
                        dr[
                            "XY_FZ"];
                    // ZY_ZXSJ is assigned raw to a DateTime column, so it is converted by the row.
                    dr9904["HR4202200"] =
                        dr[
                            "ZY_ZXSJ"];
                    // Every inpatient order gets HR000000102 = 2. EMR0300 chooses 1 or 2 from the
                    // first character of the prescription number.
                    dr9904["HR000000102"] = 2;
                    dr9904["HR220110002"] = "";
                    dr9904["HR220110001"] =
                        dr[
                            "ZZYS"];
                    // XX_CYKB comes from the case row, not the order line, so every line of one
                    // admission carries the same department.
                    dr9904["HR210110005"] =
                        drBl1[
                            "XX_CYKB"];
                    // The drug type is mapped through GetValueYwlx as in EMR0300, but this table
                    // has no column for the raw LX value.
                    dr9904["HR530100801"] = HashtableClass.GetValueYwlx(dr["LX"]);
                    dr9904["HR5301010"] =
                        dr[
                            "XMBM"];
                    dr9904["HR5301002"] =
                        dr[
                            "XY_YM"];
                    dr9904["HR539999901"] =
                        dr[
                            "XY_YM"];
                    dr9904["HR539999902"] = "";
                    dr9904["HR539999903"] =
                        dr[
                            "XY_GG"];
                    dr9904["HR539999904"] = "";
                    dr9904["HR520103701"] =
                        dr[
                            "ZY_CS"];
                    dr9904["HR520103703"] =
                        dr[
                            "XY_DJL"];
                    dr9904["HR520103702"] =
                        dr[
                            "XY_DW"];
                    dr9904["HR520103704"] =
                        dr[
                            "XY_ZJL"];
                    dr9904["HR5201045"] = "";
                    // The route is mapped from ZY_TJ here, where the outpatient writer uses ZY_LX.
                    dr9904["HR520103705"] =
                        BeijingMeidiDict
                            .GetDictValue("用药途径",
                                dr[
                                    "ZY_TJ"]);
                    dr9904["HR5201013"] =
                        dr[
                            "XY_YH"];
                    // HR539999905 is a string column in this table and gets "0". EMR0300 declares
                    // the same name as bool and sets false.
                    dr9904["HR539999905"] = "0";
                    dr9904["HR539999906"] =
                        dr[
                            "XY_DW"];
                    dr9904["HR539999908"] =
                        dr[
                            "XY_SJ"];
                    dr9904["HR539999909"] =
                        dr[
                            "XY_ZJL"];
                    // HR539999907 and HR4202113 are fixed at 0 for every inpatient line.
                    dr9904["HR539999907"] = 0;
                    dr9904["HR560099910"] =
                        dr[
                            "XY_SE"];
                    dr9904["CREATED_DATE"] =
                        DateTime.Now;
                    dr9904["MODIFIED_DATE"] =
                        DateTime.Now;
                    dr9904["REMARK"] = "";
                    dr9904["HR990099902"] = "1";
                    dr9904["HR5301007"] = "";
                    dr9904["HR5301003"] = "";
                    dr9904["HR4202113"] = 0;
                    dr9904["HR5502030"] = "";
                    // FYSJ is converted with ToDateTime before assignment, and FYY is copied raw.
                    dr9904["hr560099902"] =
                        dr[
                                "FYSJ"]
                            .ToDateTime();
                    dr9904["hr560099931"] =
                        dr[
                            "FYY"];
                    // One write per order line. A failure after the first line leaves the earlier
                    // lines written, and the EMR1200 row from before lets the next run clear them.
                    _runsqlcommon_web.RunDataAdd(dr9904, true);}
            }

            // The joined table is returned whether or not any row was written. AddZy passes it on
            // to AddEMR9914, which checks its row count itself.
            return dtCf;
        }

        /// <summary>
        /// Writes the discharge summary row from both case tables. Tab-split fields that do not
        /// have the expected part count leave their columns empty.
        /// </summary>
        private static void AddEMR120001(string strZyh, DataRow drBl1, System.Data.DataRow drBl2)
        {
            // This is the discharge summary. drBl1 supplies dates, departments and yes/no flags,
            // and drBl2 supplies staff, blood data and the tab-split diagnosis texts.
            DataTable emr120001 = new DataTable {TableName = "EMR120001"};
            emr120001.Columns.Add("HR000099904");
            emr120001.Columns.Add("HR0100015");
            emr120001.Columns.Add("HR420399901");
            emr120001.Columns.Add("HR4202200", typeof(DateTime));
            emr120001.Columns.Add("HR4203101");
            emr120001.Columns.Add("HR42039990");
            emr120001.Columns.Add("HR420399908", typeof(int));
            emr120001.Columns.Add("HR4201033");
            emr120001.Columns.Add("HR540199901");
            emr120001.Columns.Add("HR540199902");
            emr120001.Columns.Add("HR540199903");
            emr120001.Columns.Add("HR5502058");
            emr120001.Columns.Add("HR550299922");
            emr120001.Columns.Add("HR550299923");
            emr120001.Columns.Add("HR0100016");
            emr120001.Columns.Add("HR550299920");
            emr120001.Columns.Add("HR550299921");
            emr120001.Columns.Add("HR550299924");
            emr120001.Columns.Add("HR5103003");
            emr120001.Columns.Add("HR5103004");
            emr120001.Columns.Add("HR220110003");
            emr120001.Columns.Add("HR220110005");
            emr120001.Columns.Add("HR220110002");
            emr120001.Columns.Add("HR220110001");
            emr120001.Columns.Add("HR220110007");
            emr120001.Columns.Add("HR220110009");
            emr120001.Columns.Add("HR220110011");
            emr120001.Columns.Add("HR220110013");
            emr120001.Columns.Add("HR220110015");
            emr120001.Columns.Add("HR5501049");
            emr120001.Columns.Add("HR420220001", typeof(DateTime));
            emr120001.Columns.Add("HR220110017");
            emr120001.Columns.Add("HR220110019");
            emr120001.Columns.Add("HR5501055");
            emr120001.Columns.Add("HR210110091");
            emr120001.Columns.Add("HR550299915");
            emr120001.Columns.Add("HR550299916");
            emr120001.Columns.Add("HR550299925");
            emr120001.Columns.Add("HR550299926");
            emr120001.Columns.Add("HR550299917", typeof(DateTime));
            emr120001.Columns.Add("HR5202102");
            emr120001.Columns.Add("HR5101037");
            emr120001.Columns.Add("HR5202107");
            emr120001.Columns.Add("HR5501043");
            emr120001.Columns.Add("HR990099902");
            emr120001.Columns.Add("UPLOAD_FLAG", typeof(int));
            emr120001.Columns.Add("CREATED_DATE", typeof(DateTime));
            emr120001.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            emr120001.Columns.Add("REMARK");
            emr120001.Columns.Add("hr420399909");
            DataRow dr120001 = emr120001.NewRow();
            // The admission number is the key DelData uses for EMR120001.
            dr120001["HR000099904"] = strZyh;
            dr120001["HR0100015"] =
                drBl1[
                    "XX_BAH"];
            dr120001["HR420399901"] =
                drBl1[
                    "XX_ZKKB"];
            // XX_CYRQ is converted here and again for HR550299917 below.
            dr120001["HR4202200"] =
                drBl1[
                        "XX_CYRQ"]
                    .ToDateTime();
            dr120001["HR4203101"] =
                drBl1[
                    "XX_CYKB"];
            dr120001["HR42039990"] =
                drBl1[
                    "XX_CYBS"];
            // XX_ZYTS is converted with ToInt for the int column.
            dr120001["HR420399908"] =
                drBl1[
                        "XX_ZYTS"]
                    .ToInt();
            // LCLJ is mapped through HashtableClass.GetValueLclj. The same helper is used again
            // for XX_XX, XX_RH and XX_BAZL from drBl2.
            dr120001["HR4201033"] = HashtableClass.GetValueLclj(drBl1["LCLJ"]);
            // Yes/no fields map "是" to "1" and any other value, including empty, to "2".
            dr120001["HR540199901"] = drBl1["ZYZJ"].ToStr() == "是" ? "1" : "2";
            dr120001["HR540199902"] =
                drBl1[
                        "ZYZLSB"]
                    .ToStr() == "是"
                        ? "1"
                        : "2";
            dr120001["HR540199903"] =
                drBl1[
                        "ZYZLJS"]
                    .ToStr() == "是"
                        ? "1"
                        : "2";
            dr120001["HR5502058"] =
                drBl1["BZSF"]
                    .ToStr() ==
                "是"
                    ? "1"
                    : "2";
            // The field is tab-separated with exactly two parts. The second part goes to
            // HR550299922 and the first to HR550299923, the reverse of the column order. Any other
            // count leaves both empty.
            string[] str =
                drBl2["xx_sszdmc"]
                    .ToStr()
                    .Split('\t');
            if (str.Length == 2)
            {
                // Example: "A\tB" gives HR550299923 = A and HR550299922 = B. The text "A" alone
                // leaves both DBNull.
                dr120001["HR550299923"] =
                    str[
                        0];
                dr120001["HR550299922"] =
                    str[
                        1];
            }

            str =
                drBl2["xx_blzd"]
                    .ToStr()
                    .Split('\t');
            // Four tab-separated parts are needed. Parts 0 and 2 are joined with a space, part 1
            // fills HR550299920 and part 3 fills HR0100016.
            if (str.Length == 4)
            {
                // Example: "a\tb\tc\td" gives HR550299921 = "a c", HR550299920 = b and HR0100016 =
                // d. Three or five parts leave all three columns DBNull.
                dr120001["HR550299921"] =
                    str[
                            0]
                        .ToStr() +
                    " " + str[2].ToStr();
                dr120001["HR550299920"] =
                    str[
                        1];
                dr120001["HR0100016"] =
                    str[
                        3];
            }

            // XX_SWFZSJ from drBl2 uses the same rule as the drBl1 flags above: "是" gives "1", and
            // anything else gives "2".
            dr120001["HR550299924"] =
                drBl2["XX_SWFZSJ"]
                    .ToStr() ==
                "是"
                    ? "1"
                    : "2";
            // XX_XX and XX_RH go through GetValueLclj, the helper used for LCLJ, not through
            // BeijingMeidiDict.
            dr120001["HR5103003"] = HashtableClass.GetValueLclj(drBl2["XX_XX"]);
            dr120001["HR5103004"] = HashtableClass.GetValueLclj(drBl2["XX_RH"]);
            dr120001["HR220110003"] =
                drBl2[
                    "XX_KZR"];
            dr120001["HR220110005"] =
                drBl2[
                    "XX_ZFRYS"];
            // XX_ZZYS fills both HR220110002 and HR220110001.
            dr120001["HR220110002"] =
                drBl2[
                    "XX_ZZYS"];
            dr120001["HR220110001"] =
                drBl2[
                    "XX_ZZYS"];
            dr120001["HR220110007"] =
                drBl2[
                    "XX_ZYYS"];
            dr120001["HR220110009"] =
                drBl2[
                    "XX_ZRFS"];
            dr120001["HR220110011"] =
                drBl2[
                    "XX_JXYS"];
            dr120001["HR220110013"] =
                drBl2[
                    "XX_XSYS"];
            dr120001["HR220110015"] =
                drBl2[
                    "XX_BMY"];
            dr120001["HR5501049"] =
                HashtableClass.GetValueLclj(
                    drBl2["XX_BAZL"]);
            // XX_ZKRQ is converted with ToDateTime. XX_ZKYS and XX_ZKFS below are copied raw.
            dr120001["HR420220001"] =
                drBl2[
                        "XX_ZKRQ"]
                    .ToDateTime();
            dr120001["HR220110017"] =
                drBl2[
                    "XX_ZKYS"];
            dr120001["HR220110019"] =
                drBl2[
                    "XX_ZKFS"];
            // HR5501055 is fixed, and HR210110091 is always empty.
            dr120001["HR5501055"] = "CV5501.11_1";
            dr120001["HR210110091"] = "";
            str =
                drBl2["xx_cy11"]
                    .ToStr()
                    .Split('\t');
            // Two or more tab parts are needed. Part 1 and part 0 are stored in swapped order, and
            // any parts beyond the second are ignored.
            if (str.Length > 1)
            {
                // Example: "a\tb\tc" gives HR550299915 = b and HR550299916 = a, and c is dropped.
                dr120001["HR550299915"] =
                    str[
                        1];
                dr120001["HR550299916"] =
                    str[
                        0];
            }

            str =
                drBl2["xx_cy22"]
                    .ToStr()
                    .Split('\t');
            // Same layout as xx_cy11: part 1 goes to HR550299925 and part 0 to HR550299926.
            if (str.Length > 1)
            {
                dr120001["HR550299925"] =
                    str[
                        1];
                dr120001["HR550299926"] =
                    str[
                        0];
            }

            // HR550299917 receives the same converted XX_CYRQ already stored in HR4202200.
            dr120001["HR550299917"] =
                drBl1[
                        "XX_CYRQ"]
                    .ToDateTime();
            // These four columns are always empty strings, and hr420399909 below is always "0".
            dr120001["HR5202102"] = "";
            dr120001["HR5101037"] = "";
            dr120001["HR5202107"] = "";
            dr120001["HR5501043"] = "";
            dr120001["HR990099902"] = "1";
            dr120001["UPLOAD_FLAG"] = 1;
            dr120001["CREATED_DATE"] =
                DateTime.Now;
            dr120001["MODIFIED_DATE"] =
                DateTime.Now;
            dr120001["REMARK"] = "";
            dr120001["hr420399909"] = "0";
            // The summary is written after AddEMR9904 and the child writers, so a failure here
            // leaves those rows in place until the next run clears them.
            _runsqlcommon_web.RunDataAdd(dr120001, true);
        }

        /// <summary>
        /// Writes the inpatient payment summary from the admission's fee record.
        /// </summary>
        private static void AddEMR9911(string strZyh, DataRow drFzxxb)
        {
            // This has the same column set as the outpatient overload above. Overloading on the
            // first parameter type keeps the two call sites apart.
            DataTable dt9911 = new DataTable {TableName = "EMR9911"};
            dt9911.Columns.Add("HR000099901");
            dt9911.Columns.Add("HR000099902");
            dt9911.Columns.Add("HR560000205");
            dt9911.Columns.Add("HR560099902", typeof(DateTime));
            dt9911.Columns.Add("HR560099903", typeof(decimal));
            dt9911.Columns.Add("HR560099921", typeof(decimal));
            dt9911.Columns.Add("HR560099904", typeof(decimal));
            dt9911.Columns.Add("HR560099905", typeof(decimal));
            dt9911.Columns.Add("HR560099922", typeof(decimal));
            dt9911.Columns.Add("HR560099923", typeof(decimal));
            dt9911.Columns.Add("HR560099924", typeof(decimal));
            dt9911.Columns.Add("HR560099931");
            dt9911.Columns.Add("HR990099902");
            dt9911.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9911.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            DataRow dr9911 = dt9911.NewRow();
            // Inpatient payment rows are tagged "2" and keyed by the admission number.
            dr9911["HR000099901"] = "2";
            dr9911["HR000099902"] = strZyh;
            // CF_FKFS is read from the fee record here, not from a prescription row.
            dr9911["HR560000205"] =
                BeijingMeidiDict
                    .GetDictValue("医疗付费方式",
                        drFzxxb[
                            "CF_FKFS"]);
            // The date comes from the XX_CYRQ column of the fee record, not from the case row.
            dr9911["HR560099902"] =
                drFzxxb[
                        "XX_CYRQ"]
                    .ToDateTime();
            // The inpatient amount is split into the personal payment and the insurance-covered
            // part from the fee row.
            dr9911["HR560099903"] =
                drFzxxb[
                    "CF_GRJF"];
            // CF_YBJZ fills HR560099921, a column the outpatient row always sets to 0.
            dr9911["HR560099921"] =
                drFzxxb[
                    "CF_YBJZ"];
            // The remaining amount columns are 0, as in the outpatient version.
            dr9911["HR560099904"] = 0;
            dr9911["HR560099905"] = 0;
            dr9911["HR560099922"] = 0;
            dr9911["HR560099923"] = 0;
            dr9911["HR560099924"] = 0;
            dr9911["HR560099931"] = 1;
            dr9911["HR990099902"] = 1;
            dr9911["CREATED_DATE"] =
                DateTime.Now;
            dr9911["MODIFIED_DATE"] =
                DateTime.Now;
            // The payment row is written only when AddZy found a ZY_FZXXB row, so it is absent for
            // cases without a fee record.
            _runsqlcommon_web.RunDataAdd(dr9911, true);
        }

        /// <summary>
        /// Writes the itemised inpatient cost row, built from the order lines grouped by fee name.
        /// </summary>
        private static void AddEMR9914(string strZyh, System.Data.DataTable dtCfq, System.Data.DataRow drFz)
        {
            // The schema is built even when no row will be written; the empty check comes after
            // it.
            DataTable dt9914 = new DataTable {TableName = "EMR9914"};
            dt9914.Columns.Add("HR000099904");
            dt9914.Columns.Add("HR560099902", typeof(DateTime));
            dt9914.Columns.Add("HR560099909", typeof(decimal));
            dt9914.Columns.Add("HR560099910", typeof(decimal));
            dt9914.Columns.Add("HR560099911", typeof(decimal));
            dt9914.Columns.Add("HR560099912", typeof(decimal));
            dt9914.Columns.Add("HR560099913", typeof(decimal));
            dt9914.Columns.Add("HR560099914", typeof(decimal));
            dt9914.Columns.Add("HR560099915", typeof(decimal));
            dt9914.Columns.Add("HR560099916", typeof(decimal));
            dt9914.Columns.Add("HR560099930", typeof(decimal));
            dt9914.Columns.Add("HR560099917", typeof(decimal));
            dt9914.Columns.Add("HR560099918", typeof(decimal));
            dt9914.Columns.Add("HR560099919", typeof(decimal));
            dt9914.Columns.Add("HR560099920", typeof(decimal));
            dt9914.Columns.Add("HR990099902");
            dt9914.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9914.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt9914.Columns.Add("REMARK");
            // The fee row is written only when the admission has at least one order row. An empty
            // order list sends no EMR9914 row.
            if (dtCfq.Rows.Count > 0)
            {
                // Fees are grouped by fee name from the order rows, counting only rows whose
                // CKE572 is empty. Example: two 检查费 rows of 20 and 30 become one row of 50.
                DataTable dtCfqFym = new DataTable();
                // This scratch table has the YP_MC and FY_JE columns that GetFy expects, so the
                // outpatient helper can be reused on grouped inpatient fees.
                dtCfqFym.Columns.Add("YP_MC");
                dtCfqFym.Columns.Add("FY_JE", typeof(decimal));
                foreach (DataRow dr in dtCfq.Rows)
                {
                    // Lines with any CKE572 text are left out of every group. The total taken from
                    // ZY_YYJE below still includes whatever those lines cost.
                    if (string.IsNullOrEmpty(dr["CKE572"].ToStr()))
                    {
                        // At most one group is created per XY_FYM value, so fymArr holds zero or
                        // one row.
                        DataRow[] fymArr = dtCfqFym.Select($"YP_MC='{dr["XY_FYM"]}'");
                        DataRow fymRow;
                        if (fymArr.Length == 0)
                        {
                            fymRow = dtCfqFym.NewRow();
                            fymRow["YP_MC"] = dr["XY_FYM"];
                            // The new group is added to the table before its amount is set, so the
                            // next line with the same name finds it through Select.
                            dtCfqFym.Rows.Add(fymRow);
                        }
                        else
                        {
                            fymRow = fymArr[0];
                        }

                        // A new group starts with a null FY_JE, which ToDecimal reads as zero
                        // before the first amount is added.
                        fymRow["FY_JE"] = fymRow["FY_JE"].ToDecimal() + dr["XY_SE"].ToDecimal();
                    }
                }

                decimal cz = 0;
                DataRow dr9914 = dt9914.NewRow();
                dr9914["HR000099904"] = strZyh;
                // The fee date is XX_CYRQ from the fee record, the same date as the inpatient
                // EMR9911 row.
                dr9914["HR560099902"] =
                    drFz[
                            "XX_CYRQ"]
                        .ToDateTime();
                // The stated total comes from ZY_YYJE and is not checked against the grouped fees.
                dr9914["HR560099909"] = drFz["ZY_YYJE"].ToDecimal();
                // The inpatient list starts with 床位费 where the outpatient one has 挂号费. The other
                // names match, and the different call order does not change any sum.
                dr9914["HR560099910"] = GetFy(dtCfqFym, "床位费", ref cz);
                dr9914["HR560099911"] = GetFy(dtCfqFym, "诊察费", ref cz);
                dr9914["HR560099912"] = GetFy(dtCfqFym, "检查费", ref cz);
                dr9914["HR560099913"] = GetFy(dtCfqFym, "化验费", ref cz);
                dr9914["HR560099914"] = GetFy(dtCfqFym, "治疗费", ref cz);
                dr9914["HR560099915"] = GetFy(dtCfqFym, "手术费", ref cz);
                dr9914["HR560099916"] = GetFy(dtCfqFym, "护理费", ref cz);
                dr9914["HR560099930"] = GetFy(dtCfqFym, "疫苗费", ref cz);
                dr9914["HR560099917"] = GetFy(dtCfqFym, "卫生材料费", ref cz);
                dr9914["HR560099918"] = GetFy(dtCfqFym, "药品费", ref cz);
                dr9914["HR560099919"] = GetFy(dtCfqFym, "药事服务费", ref cz);
                // Unlike the outpatient version, no 合计 row is excluded, because the grouped table
                // is built here and holds none. Example: groups summing to 400 with 350 in named
                // categories leave 50.
                dr9914["HR560099920"] = dtCfqFym.Compute("sum(FY_JE)", "")
                                            .ToDecimal() - cz;
                // HR990099902 is a string column, so 1 is stored as "1".
                dr9914[
                        "HR990099902"] =
                    1;
                dr9914["CREATED_DATE"] =
                    DateTime.Now;
                dr9914["MODIFIED_DATE"] =
                    DateTime.Now;
                dr9914["REMARK"] = "";
                // One cost row is written per admission, and only when the order table from
                // AddEMR9904 had rows.
                _runsqlcommon_web.RunDataAdd(dr9914, true);
            }
        }

        /// <summary>
        /// Writes the case-sheet cost row by splitting the tab-separated amount fields of
        /// TB_BLFZXX3.
        /// </summary>
        private static void AddEMR9912(string strZyh, DataRow _drBlfzxx3)
        {
            // Almost every column here is decimal, filled from tab-split text in TB_BLFZXX3.
            // Columns whose field does not split as expected stay DBNull.
            DataTable dt9912 = new DataTable {TableName = "EMR9912"};
            dt9912.Columns.Add("HR000099904");
            dt9912.Columns.Add("HR560000203", typeof(decimal));
            dt9912.Columns.Add("HR5600003", typeof(decimal));
            dt9912.Columns.Add("HR560000206", typeof(decimal));
            dt9912.Columns.Add("HR560000207", typeof(decimal));
            dt9912.Columns.Add("HR560000208", typeof(decimal));
            dt9912.Columns.Add("HR560000209", typeof(decimal));
            dt9912.Columns.Add("HR560000210", typeof(decimal));
            dt9912.Columns.Add("HR560000211", typeof(decimal));
            dt9912.Columns.Add("HR560000212", typeof(decimal));
            dt9912.Columns.Add("HR560000213", typeof(decimal));
            dt9912.Columns.Add("HR560000214", typeof(decimal));
            dt9912.Columns.Add("HR560000215", typeof(decimal));
            dt9912.Columns.Add("HR560000216", typeof(decimal));
            dt9912.Columns.Add("HR560000217", typeof(decimal));
            dt9912.Columns.Add("HR560000218", typeof(decimal));
            dt9912.Columns.Add("HR560000219", typeof(decimal));
            dt9912.Columns.Add("HR560000220", typeof(decimal));
            dt9912.Columns.Add("HR560000221", typeof(decimal));
            dt9912.Columns.Add("HR560000222", typeof(decimal));
            dt9912.Columns.Add("HR560000223", typeof(decimal));
            dt9912.Columns.Add("HR560000224", typeof(decimal));
            dt9912.Columns.Add("HR560000225", typeof(decimal));
            dt9912.Columns.Add("HR560000226", typeof(decimal));
            dt9912.Columns.Add("HR560000227", typeof(decimal));
            dt9912.Columns.Add("HR560000228", typeof(decimal));
            dt9912.Columns.Add("HR560000229", typeof(decimal));
            dt9912.Columns.Add("HR560000230", typeof(decimal));
            dt9912.Columns.Add("HR560000231", typeof(decimal));
            dt9912.Columns.Add("HR560000232", typeof(decimal));
            dt9912.Columns.Add("HR560000233", typeof(decimal));
            dt9912.Columns.Add("HR560000234", typeof(decimal));
            dt9912.Columns.Add("HR560000235", typeof(decimal));
            dt9912.Columns.Add("HR560000236", typeof(decimal));
            dt9912.Columns.Add("HR560000237", typeof(decimal));
            dt9912.Columns.Add("HR560000238", typeof(decimal));
            dt9912.Columns.Add("HR560000239", typeof(decimal));
            dt9912.Columns.Add("HR560000240", typeof(decimal));
            dt9912.Columns.Add("HR560000241", typeof(decimal));
            dt9912.Columns.Add("HR560000242", typeof(decimal));
            dt9912.Columns.Add("HR560000243", typeof(decimal));
            dt9912.Columns.Add("HR560000244", typeof(decimal));
            dt9912.Columns.Add("HR560000245", typeof(decimal));
            dt9912.Columns.Add("HR990099902");
            dt9912.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9912.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt9912.Columns.Add("REMARK");
            dt9912.Columns.Add("UPLOAD_FLAG", typeof(int));
            DataRow dr9912 = dt9912.NewRow();
            dr9912["HR000099904"] = strZyh;
            // Each xx_f_* field holds tab-separated amounts. A field whose part count does not
            // match leaves its columns DBNull rather than zero.
            string[] s = _drBlfzxx3["xx_f_hj"]
                .ToStr()
                .Split('\t');
            // Example: "100\t80" gives HR560000203 = 100 and HR5600003 = 80. The text "100" alone
            // leaves both unset.
            if (s.Length == 2)
            {
                dr9912["HR560000203"] = s[0].ToDecimal();
                dr9912["HR5600003"] = s[1].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_zh"]
                .ToStr()
                .Split('\t');
            // The first four amounts are taken whenever four or more parts exist. The two extra
            // columns are filled only when exactly six parts are present, so five parts fill only
            // four columns.
            if (s.Length >= 4)
            {

                // Example: six parts a to f fill HR560000206, 209, 210 and 211 with a to d, and
                // HR560000207 and 208 with e and f. The column numbers do not follow the part
                // order.
                dr9912["HR560000206"] = s[0].ToDecimal();
                dr9912["HR560000209"] = s[1].ToDecimal();
                dr9912["HR560000210"] = s[2].ToDecimal();
                dr9912["HR560000211"] = s[3].ToDecimal();
            }

            if (s.Length == 6)
            {

                dr9912["HR560000207"] = s[4].ToDecimal();
                dr9912["HR560000208"] = s[5].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_zdl"]
                .ToStr()
                .Split('\t');
            // Exactly four parts are needed. Three or five leave all four columns DBNull.
            if (s.Length == 4)
            {

                dr9912["HR560000212"] = s[0].ToDecimal();
                dr9912["HR560000213"] = s[1].ToDecimal();
                dr9912["HR560000214"] = s[2].ToDecimal();
                dr9912["HR560000215"] = s[3].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_zlf"]
                .ToStr()
                .Split('\t');
            // Exactly five parts are needed for the five treatment columns.
            if (s.Length == 5)
            {

                dr9912["HR560000216"] = s[0].ToDecimal();
                dr9912["HR560000217"] = s[1].ToDecimal();
                dr9912["HR560000218"] = s[2].ToDecimal();
                dr9912["HR560000219"] = s[3].ToDecimal();
                dr9912["HR560000220"] = s[4].ToDecimal();
            }

            // These single amounts are stored directly and are not split on tabs.
            dr9912["HR560000221"] =
                _drBlfzxx3["xx_f_kff"]
                    .ToDecimal();
            s = _drBlfzxx3["xx_f_zy"]
                .ToStr()
                .Split('\t');
            // Exactly eleven parts are expected. Part 0 is skipped, and parts 1 to 10 fill
            // HR560000222 to HR560000231.
            if (s.Length
                == 11)
            {

                // Example: with eleven parts p0 to p10, p0 is dropped and p10 lands in
                // HR560000231.
                dr9912["HR560000222"] = s[1].ToDecimal();
                dr9912["HR560000223"] = s[2].ToDecimal();
                dr9912["HR560000224"] = s[3].ToDecimal();
                dr9912["HR560000225"] = s[4].ToDecimal();
                dr9912["HR560000226"] = s[5].ToDecimal();
                dr9912["HR560000227"] = s[6].ToDecimal();
                dr9912["HR560000228"] = s[7].ToDecimal();
                dr9912["HR560000229"] = s[8].ToDecimal();
                dr9912["HR560000230"] = s[9].ToDecimal();
                dr9912["HR560000231"] = s[10].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_xy"]
                .ToStr()
                .Split('\t');
            // Exactly two parts are needed for HR560000232 and HR560000233.
            if (s.Length == 2)
            {

                dr9912["HR560000232"] = s[0].ToDecimal();
                dr9912["HR560000233"] = s[1].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_zcy"]
                .ToStr()
                .Split('\t');
            // Two parts fill two columns, and a third part, when present, fills HR560000236. Four
            // or more parts fill only the first two.
            if (s.Length >= 2)
            {

                dr9912["HR560000234"] = s[0].ToDecimal();
                dr9912["HR560000235"] = s[1].ToDecimal();
            }

            if (s.Length == 3)
            {

                dr9912["HR560000236"] = s[2].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_sx"]
                .ToStr()
                .Split('\t');
            // Exactly five parts are needed for HR560000237 to HR560000241.
            if (s.Length == 5)
            {

                dr9912["HR560000237"] = s[0].ToDecimal();
                dr9912["HR560000238"] = s[1].ToDecimal();
                dr9912["HR560000239"] = s[2].ToDecimal();
                dr9912["HR560000240"] = s[3].ToDecimal();
                dr9912["HR560000241"] = s[4].ToDecimal();
            }

            s = _drBlfzxx3["xx_f_ss"]
                .ToStr()
                .Split('\t');
            // Exactly three parts are needed for HR560000242 to HR560000244.
            if (s.Length == 3)
            {

                dr9912["HR560000242"] = s[0].ToDecimal();
                dr9912["HR560000243"] = s[1].ToDecimal();
                dr9912["HR560000244"] = s[2].ToDecimal();
            }

            // xx_f_qt is read as one amount, like xx_f_kff, without splitting.
            dr9912["HR560000245"] =
                _drBlfzxx3["xx_f_qt"]
                    .ToDecimal();
            dr9912["HR990099902"] = "1";
            dr9912["CREATED_DATE"] =
                DateTime.Now;
            dr9912["MODIFIED_DATE"] =
                DateTime.Now;
            dr9912["REMARK"] = "";
            // UPLOAD_FLAG is the int 1, while HR990099902 above is the text "1".
            dr9912["UPLOAD_FLAG"] = 1;
            _runsqlcommon_web.RunDataAdd(dr9912, true);
        }


        /// <summary>
        /// Writes one vital-signs row per YN_SMTZ record of the admission. None are written when
        /// there are no records.
        /// </summary>
        private static void AddEMR060104(DataRow drMain)
        {
            // Vital-sign rows are written only from AddZy. The typed columns convert each reading
            // on assignment, so a non-numeric reading throws and aborts the case.
            DataTable dt060104 = new DataTable {TableName = "EMR060104"};
            dt060104.Columns.Add("HR000099904");
            dt060104.Columns.Add("HR420110001");
            dt060104.Columns.Add("HR4202200", typeof(DateTime));
            dt060104.Columns.Add("HR5102062", typeof(decimal));
            dt060104.Columns.Add("HR510206201", typeof(decimal));
            dt060104.Columns.Add("HR510206202", typeof(decimal));
            dt060104.Columns.Add("HR5102042", typeof(int));
            dt060104.Columns.Add("HR5102034", typeof(int));
            dt060104.Columns.Add("HR5102035", typeof(int));
            dt060104.Columns.Add("HR5102003", typeof(decimal));
            dt060104.Columns.Add("HR5102004", typeof(decimal));
            dt060104.Columns.Add("HR5102117", typeof(int));
            dt060104.Columns.Add("HR990099902");
            dt060104.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt060104.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt060104.Columns.Add("REMARK");
            // The key is always XX_ZYH, which is why this writer takes no outpatient flag.
            string strZyh = drMain["XX_ZYH"].ToStr();
            // YN_SMTZ is read through MySql, filtered by DJH equal to the admission number.
            DataTable dtSmtz = MySql.GetDataTable("*", "YN_SMTZ", $"DJH='{SqlEscape(strZyh)}'");
            foreach (DataRow dr in dtSmtz.Rows)
            {
                DataRow dr060104 = dt060104.NewRow();
                dr060104["HR000099904"] = strZyh;
                // Only the text before the first '.' of CLSJ is kept. Example: "8.0" becomes "8".
                dr060104["HR420110001"] = dr["CLSJ"].ToStr().Split('.')[0];
                // RQ and the ten readings after it are copied raw, and the row converts each one
                // to its column type.
                dr060104["HR4202200"] = dr["RQ"];
                dr060104["HR5102062"] = dr["KQTW"];
                dr060104["HR510206201"] = dr["YXTW"];
                dr060104["HR510206202"] = dr["GMTW"];
                dr060104["HR5102042"] = dr["XL"];
                dr060104["HR5102034"] = dr["SSY"];
                dr060104["HR5102035"] = dr["SZY"];
                dr060104["HR5102003"] = dr["SG"];
                dr060104["HR5102004"] = dr["TZ"];
                dr060104["HR5102117"] = dr["HXPL"];
                dr060104["HR990099902"] = "1";
                dr060104["CREATED_DATE"] = DateTime.Now;
                dr060104["MODIFIED_DATE"] = DateTime.Now;
                dr060104["REMARK"] = "";
                // One write per YN_SMTZ row. No rows means nothing is written, and EMR060104 stays
                // empty for this admission.
                _runsqlcommon_web.RunDataAdd(dr060104, true);
            }

        }

        /// <summary>
        /// Writes one row per treatment record of the visit, found through DJH.
        /// </summary>
        private static void AddEMR050101(string strMz, DataRow drMain)
        {
            // Both upload paths call this writer. The outpatient path clears EMR050101 by CF_CFH
            // and the inpatient path by XX_ZYH, both through HR000099902.
            DataTable dt050101 = new DataTable {TableName = "EMR050101"};
            dt050101.Columns.Add("HR000099901");
            dt050101.Columns.Add("HR000099902");
            dt050101.Columns.Add("HR520199901");
            dt050101.Columns.Add("HR520100902");
            dt050101.Columns.Add("HR520100901");
            dt050101.Columns.Add("HR520100903");
            dt050101.Columns.Add("HR520100904");
            dt050101.Columns.Add("HR520100908", typeof(int));
            dt050101.Columns.Add("HR520100906");
            dt050101.Columns.Add("HR520100909", typeof(DateTime));
            dt050101.Columns.Add("HR560099910", typeof(decimal));
            dt050101.Columns.Add("HR990099902");
            dt050101.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt050101.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt050101.Columns.Add("REMARK");
            // The flag is upper-cased, so "m" and "M" both mean outpatient. Outpatient rows key on
            // CF_CFH, and anything else is treated as inpatient and keys on XX_ZYH.
            strMz = strMz.ToUpper();
            string strZyh = strMz == "M" ? drMain["CF_CFH"].ToStr() : drMain["XX_ZYH"].ToStr();
            // The same DJH lookup by visit number appears in AddEMR050102, AddEMR050104,
            // AddEMR050109 and AddEMR9902.
            DataTable dtZlcz = MySql.GetDataTable("*", "YN_ZLCZB", $"DJH='{SqlEscape(strZyh)}'");
            foreach (DataRow dr in dtZlcz.Rows)
            {
                DataRow dr050101 = dt050101.NewRow();
                // Here the record kind comes from the MZ column of the local row, not from strMz.
                dr050101[
                        "HR000099901"] =
                    dr["MZ"];
                dr050101[
                        "HR000099902"] =
                    strZyh;
                // HR520199901 is fixed at 1 for every treatment row.
                dr050101[
                        "HR520199901"] =
                    1;
                dr050101[
                        "HR520100902"] =
                    dr["DM"];
                // MC fills both HR520100901 and HR520100903.
                dr050101[
                        "HR520100901"] =
                    dr["MC"];
                dr050101[
                        "HR520100903"] =
                    dr["MC"];
                dr050101[
                        "HR520100904"] =
                    dr["BWDM"];
                // CS goes into an int column, and RQ and FY below go into DateTime and decimal
                // columns. Each is converted on assignment.
                dr050101[
                        "HR520100908"] =
                    dr["CS"];
                dr050101[
                        "HR520100906"] =
                    dr["YWMC"];
                dr050101[
                        "HR520100909"] =
                    dr["RQ"];
                dr050101[
                        "HR560099910"] =
                    dr["FY"];
                dr050101[
                        "HR990099902"] =
                    1;
                dr050101[
                        "CREATED_DATE"] =
                    DateTime
                        .Now;
                dr050101[
                        "MODIFIED_DATE"] =
                    DateTime
                        .Now;
                dr050101["REMARK"] = "";
                // One write per YN_ZLCZB row.
                _runsqlcommon_web.RunDataAdd(dr050101, true);
            }

        }

        /// <summary>
        /// Writes one operation row per YN_SS record of the visit.
        /// </summary>
        private static void AddEMR050102(string strMz, DataRow drMain)
        {
            DataTable dt050102 = new DataTable {TableName = "EMR050102"};
            dt050102.Columns.Add("HR000099901");
            dt050102.Columns.Add("HR000099902");
            dt050102.Columns.Add("HR520199901");
            dt050102.Columns.Add("HR520100902");
            dt050102.Columns.Add("HR520100901");
            dt050102.Columns.Add("HR520100909", typeof(DateTime));
            dt050102.Columns.Add("HR520199902");
            dt050102.Columns.Add("HR220110010");
            dt050102.Columns.Add("HR220110009");
            dt050102.Columns.Add("HR220110021");
            dt050102.Columns.Add("HR220110022");
            dt050102.Columns.Add("HR5501046");
            dt050102.Columns.Add("HR520104202");
            dt050102.Columns.Add("HR220110023");
            dt050102.Columns.Add("HR520199903", typeof(int));
            dt050102.Columns.Add("HR520100905");
            dt050102.Columns.Add("HR520100904");
            dt050102.Columns.Add("HR5202016");
            dt050102.Columns.Add("HR990099902");
            dt050102.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt050102.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt050102.Columns.Add("REMARK");
            // Upper-casing happens before both the key choice and the tag below, so the two always
            // agree for this call.
            strMz = strMz.ToUpper();
            string strZyh = strMz == "M" ? drMain["CF_CFH"].ToStr() : drMain["XX_ZYH"].ToStr();
            DataTable dtSs = MySql.GetDataTable("*", "YN_SS", $"DJH='{SqlEscape(strZyh)}'");
            foreach (DataRow dr in dtSs.Rows)
            {
                DataRow dr050102 = dt050102.NewRow();
                // The record kind is "1" for outpatient and "2" for inpatient, in line with
                // HR000099901 in EMR9911.
                dr050102["HR000099901"] = strMz == "M" ? "1" : "2";
                dr050102["HR000099902"] =
                    strZyh;
                // Code values may arrive with a decimal part, so they are cut at the first '.'.
                // Example: "2.0" becomes "2".
                dr050102["HR520199901"] =
                    dr["LX"]
                        .ToStr()
                        .Split('.')[
                            0];
                // BM and CM are copied raw as code and name.
                dr050102["HR520100902"] =
                    dr["BM"];
                dr050102["HR520100901"] =
                    dr["CM"];
                dr050102["HR520100909"] =
                    dr["RQ"];
                // JB is cut at the first '.' in the same way as LX above.
                dr050102["HR520199902"] =
                    dr["JB"]
                        .ToStr()
                        .Split('.')[
                            0];
                dr050102["HR220110010"] =
                    dr["YSZH"];
                dr050102["HR220110009"] =
                    dr["XM"];
                dr050102["HR220110021"] =
                    dr["ZS1"];
                dr050102["HR220110022"] =
                    dr["ZS2"];
                // DJ is mapped through the 手术切口愈合等级 dictionary and MZDM through the 麻醉方法
                // dictionary. Neither raw value is kept.
                dr050102["HR5501046"] = BeijingMeidiDict.GetDictValue("手术切口愈合等级", dr["DJ"]);
                dr050102["HR520104202"] = BeijingMeidiDict.GetDictValue("麻醉方法", dr["MZDM"]);
                dr050102["HR220110023"] =
                    dr["MZYS"];
                // CS goes into an int column and is converted on assignment.
                dr050102["HR520199903"] =
                    dr["CS"];
                dr050102["HR520100905"] =
                    dr["BWDM"];
                dr050102["HR520100904"] =
                    dr["BWMC"];
                dr050102["HR5202016"] =
                    dr["LR"];
                dr050102["HR990099902"] = "1";
                dr050102["CREATED_DATE"] = DateTime.Now;
                dr050102["MODIFIED_DATE"] = DateTime.Now;
                dr050102["REMARK"] = "";
                // One write per YN_SS row.
                _runsqlcommon_web.RunDataAdd(dr050102, true);
            }
        }

        /// <summary>
        /// Writes one transfusion row per YN_SX record of the visit.
        /// </summary>
        private static void AddEMR050104(string strMz, DataRow drMain)
        {
            // This has the same key and tag handling as the other flag-driven child writers, with
            // rows taken from YN_SX.
            DataTable dt050104 = new DataTable {TableName = "EMR050104"};
            dt050104.Columns.Add("HR000099901");
            dt050104.Columns.Add("HR000099902");
            dt050104.Columns.Add("HR4202200", typeof(DateTime));
            dt050104.Columns.Add("HR5201102");
            dt050104.Columns.Add("HR530200101");
            dt050104.Columns.Add("HR530200102", typeof(int));
            dt050104.Columns.Add("HR530200103");
            dt050104.Columns.Add("HR5502050");
            dt050104.Columns.Add("HR990099902");
            dt050104.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt050104.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt050104.Columns.Add("REMARK");
            strMz = strMz.ToUpper();
            string strZyh = strMz == "M" ? drMain["CF_CFH"].ToStr() : drMain["XX_ZYH"].ToStr();
            DataTable dtSx = MySql.GetDataTable("*", "YN_SX", $"DJH='{SqlEscape(strZyh)}'");
            foreach (DataRow dr in dtSx.Rows)
            {
                DataRow dr050104 = dt050104.NewRow();
                dr050104["HR000099901"] = strMz == "M" ? "1" : "2";
                dr050104["HR000099902"] =
                    strZyh;
                // RQ and FH are copied raw.
                dr050104["HR4202200"] = dr["RQ"];
                dr050104["HR5201102"] = dr["FH"];
                // DM is mapped through the 输血品种 dictionary.
                dr050104["HR530200101"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("输血品种",
                            dr["DM"]);
                // SJ goes into an int column and is converted on assignment, while DW stays text.
                dr050104["HR530200102"] = dr["SJ"];
                dr050104["HR530200103"] = dr["DW"];
                // Only "是" maps to "1"; everything else, including empty, gives "0". This differs
                // from the "1"/"2" mapping used for yes/no fields elsewhere.
                dr050104["HR5502050"] =
                    dr["FY"]
                        .ToStr() ==
                    "是"
                        ? "1"
                        : "0";
                dr050104["HR990099902"] = 1;
                dr050104["CREATED_DATE"] =
                    DateTime
                        .Now;
                dr050104["MODIFIED_DATE"] =
                    DateTime
                        .Now;
                dr050104["REMARK"] = "";
                // One write per YN_SX row.
                _runsqlcommon_web.RunDataAdd(dr050104, true);
            }
        }

        /// <summary>
        /// Writes one allergy row per YN_GMS record. Each coded column is sent together with its
        /// plain-text source.
        /// </summary>
        private static void AddEMR050109(string strMz, DataRow drMain)
        {
            // The allergy columns are filled from YN_GMS looked up by DJH.
            DataTable dt050109 = new DataTable {TableName = "EMR050109"};
            dt050109.Columns.Add("HR000099901");
            dt050109.Columns.Add("HR000099902");
            dt050109.Columns.Add("HR5101003");
            dt050109.Columns.Add("HR510122502");
            dt050109.Columns.Add("HR510122501");
            dt050109.Columns.Add("HR4202115", typeof(DateTime));
            dt050109.Columns.Add("HR510122503");
            dt050109.Columns.Add("HR5101049");
            dt050109.Columns.Add("HR510122504");
            dt050109.Columns.Add("HR510122505");
            dt050109.Columns.Add("HR510122506");
            dt050109.Columns.Add("HR990099902");
            dt050109.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt050109.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt050109.Columns.Add("REMARK");
            strMz = strMz.ToUpper();
            string strZyh = strMz == "M" ? drMain["CF_CFH"].ToStr() : drMain["XX_ZYH"].ToStr();
            DataTable dtGms = MySql.GetDataTable("*", "YN_GMS", $"DJH='{SqlEscape(strZyh)}'");
            foreach (DataRow dr in dtGms.Rows)
            {
                DataRow dr050109 = dt050109.NewRow();
                dr050109["HR000099901"] = strMz == "M" ? "1" : "2";
                dr050109["HR000099902"] =
                    strZyh;
                dr050109["HR5101003"] =
                    dr["GMS"];
                // GMMC and YMC each appear twice, coded through their dictionaries and raw in the
                // next column. YWMC is sent raw with no coded partner.
                dr050109["HR510122502"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("过敏症状",
                            dr["GMMC"]);
                dr050109["HR510122501"] =
                    dr["GMMC"];
                dr050109["HR4202115"] =
                    dr["RQ"];
                dr050109["HR510122503"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("过敏源",
                            dr["YMC"]);
                dr050109["HR5101049"] =
                    dr["YMC"];
                dr050109["HR510122504"] =
                    dr["YWMC"];
                // Status and severity are sent only as dictionary results, without their raw BQZT
                // and YZX values.
                dr050109["HR510122505"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("过敏病情状态",
                            dr["BQZT"]);
                dr050109["HR510122506"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("过敏严重程度",
                            dr["YZX"]);
                dr050109["HR990099902"] =
                    1;
                dr050109["CREATED_DATE"] =
                    DateTime
                        .Now;
                dr050109["MODIFIED_DATE"] =
                    DateTime
                        .Now;
                dr050109["REMARK"] = "";
                // One write per YN_GMS row.
                _runsqlcommon_web.RunDataAdd(dr050109, true);
            }

        }

        /// <summary>
        /// Writes one diagnosis row per YN_ZDB record. Each row is stamped with the institution
        /// code and name.
        /// </summary>
        private static void AddEMR9902(string strMz, DataRow drMain)
        {
            // One diagnosis row is written per YN_ZDB record, and both upload paths call this
            // writer.
            DataTable dt9902 = new DataTable {TableName = "EMR9902"};
            dt9902.Columns.Add("HR000099901");
            dt9902.Columns.Add("HR000099902");
            dt9902.Columns.Add("HR550205702");
            dt9902.Columns.Add("HR550205701");
            dt9902.Columns.Add("HR550299918");
            dt9902.Columns.Add("HR550299919");
            dt9902.Columns.Add("HR550205705");
            dt9902.Columns.Add("HR550205704");
            dt9902.Columns.Add("HR550299901");
            dt9902.Columns.Add("HR2101006");
            dt9902.Columns.Add("HR550299900");
            dt9902.Columns.Add("HR4202012", typeof(DateTime));
            dt9902.Columns.Add("HR550205703");
            dt9902.Columns.Add("HR550205707");
            dt9902.Columns.Add("HR550205706");
            dt9902.Columns.Add("HR550299914");
            dt9902.Columns.Add("HR550299902", typeof(int));
            dt9902.Columns.Add("HR990099902");
            dt9902.Columns.Add("CREATED_DATE", typeof(DateTime));
            dt9902.Columns.Add("MODIFIED_DATE", typeof(DateTime));
            dt9902.Columns.Add("REMARK");
            strMz = strMz.ToUpper();
            string strZyh = strMz == "M" ? drMain["CF_CFH"].ToStr() : drMain["XX_ZYH"].ToStr();
            DataTable dtZd = MySql.GetDataTable("*", "YN_ZDB", $"DJH='{SqlEscape(strZyh)}'");
            foreach (DataRow dr in dtZd.Rows)
            {
                DataRow dr9902 = dt9902.NewRow();
                // The tag comes from the upper-cased flag, so "M" and "m" both give "1".
                dr9902["HR000099901"] =
                    strMz == "M"
                        ? "1"
                        : "2";
                dr9902["HR000099902"] =
                    strZyh;
                // The coded category and its original text are sent side by side, so the receiving
                // side keeps the source wording whatever GetDictValue returns.
                dr9902["HR550205702"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("疾病诊断类别",
                            dr["XYZDLBMC"]);
                dr9902["HR550205701"] =
                    dr["XYZDLBMC"];
                dr9902["HR550299918"]
                    =
                    BeijingMeidiDict
                        .GetDictValue("中医诊断类别",
                            dr["ZYZDLBMC"]);
                dr9902["HR550299919"] =
                    dr["ZYZDLBMC"];
                // ZDDM and ZDMC are copied raw as code and name.
                dr9902["HR550205705"] = dr["ZDDM"];
                dr9902["HR550205704"] =
                    dr["ZDMC"];
                // _strDm and _strMc are read once per row. After the first non-empty decrypt, they
                // come from the static cache.
                dr9902["HR550299901"] =
                    _strDm;
                dr9902["HR2101006"] =
                    _strMc;
                dr9902["HR550299900"] =
                    dr["ZDMS"];
                dr9902["HR4202012"] =
                    dr["RQ"];
                // The code is cut at the first '.' so that a value stored as "1.0" is sent as "1".
                dr9902["HR550205703"] =
                    dr["ZDSW"]
                        .ToStr()
                        .Split('.')[
                            0];
                // ZDYJDM is cut at the first '.' in the same way as ZDSW.
                dr9902["HR550205707"]
                    =
                    dr["ZDYJDM"]
                        .ToStr()
                        .Split('.')
                        [0];
                dr9902["HR550205706"] =
                    dr["ZDYJMC"];
                // ZGQK is mapped through the 治疗结果 dictionary.
                dr9902["HR550299914"] = BeijingMeidiDict
                    .GetDictValue("治疗结果",
                        dr["ZGQK"]);
                // TS goes into an int column and is converted on assignment.
                dr9902["HR550299902"] =
                    dr["TS"];
                dr9902["HR990099902"] =
                    1;
                dr9902["CREATED_DATE"] =
                    DateTime
                        .Now;
                dr9902["MODIFIED_DATE"] =
                    DateTime
                        .Now;
                dr9902["REMARK"] = "";
                // One write per YN_ZDB row. No records means no EMR9902 row for the visit.
                _runsqlcommon_web.RunDataAdd(dr9902, true);
            }
        }
    }
}
