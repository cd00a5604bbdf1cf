/*
 * Exercises the Ipublic layer against the local database in several areas. The GZ_YBMAIN register
 * is written from a dictionary and from a grid row, read back, and marked deleted. FZ_DICTDM
 * supplies a code lookup and has browse and edit screens. The insurance detail is built from
 * prescription lines, and pharmacy stock is taken batch by batch. The XML the insurers exchange is
 * built and parsed again. Tests that write rows make their keys from DateTime.Now.Ticks and remove
 * or restore them in finally blocks, and the screen tests reach private fields and handlers by
 * reflection while a WinForms timer answers their modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Ipublic.Iclass;
using Xunit;

namespace ZnHis.Tests
{
    /// <summary>004 Ipublic: the local insurance register GZ_YBMAIN and the XML the insurers exchange (local MariaDB from db/start.sh).</summary>
    public class IpublicTests
    {
        [Fact]
        public void UpLocaDataWritesReadsAndHidesADeletedGzYbmainRow()
        {
            // A tick-based number gives a stay number that no earlier run has used, so
            // GetGzYbmainDr is expected to find exactly one row for it.
            string zyh = "T" + DateTime.Now.Ticks;
            // The "z" argument is what the row's MZ column then holds. The settlement number is
            // "JS" plus the same stay number, which is how DeleteGzYbmain finds the row later.
            UpLocaData.UpGzYbmain("z", zyh, new Dictionary<string, string> { { "PRM_AKC190", "JZ001" }, { "PRM_YKA103", "JS" + zyh } });

            // This overload returns the live rows of the stay as a table, and Assert.Single
            // expects one.
            DataTable dt = UpLocaData.GetGzYbmainDr(zyh);
            Assert.Single(dt.Rows);
            Assert.Equal("JZ001", dt.Rows[0]["PRM_AKC190"].ToString());
            Assert.Equal("z", dt.Rows[0]["MZ"].ToString());

            // The screens write their grid row back under the same number; the grid's own ID stays out.
            DataTable grid = new DataTable();
            grid.Columns.Add("ID", typeof(int));
            grid.Columns.Add("PRM_AKC190", typeof(string));
            grid.Columns.Add("PRM_YKA055", typeof(decimal));
            // The grid row carries an ID of its own, -5. The last assertion of this block expects
            // the register row to keep the ID read first, so that column is not copied over.
            DataRow drGrid = grid.Rows.Add(-5, "JZ002", 123.45m);
            UpLocaData.UpGzYbmain(zyh, ref drGrid);
            Assert.True(UpLocaData.GetGzYbmainDr(zyh, out DataRow dr));
            Assert.Equal("JZ002", dr["PRM_AKC190"].ToString());
            // PRM_YKA055 is compared as a decimal, so 123.45 must survive the write and the read
            // unrounded.
            Assert.Equal(123.45m, Convert.ToDecimal(dr["PRM_YKA055"]));
            // The ID is the same after the write-back, so the grid row updated the existing
            // register row rather than adding one.
            Assert.Equal(dt.Rows[0]["ID"], dr["ID"]);

            // An outpatient settlement undone by its settlement number is only marked deleted.
            UpLocaData.DeleteGzYbmain("m", "JS" + zyh);
            Assert.Empty(UpLocaData.GetGzYbmainDr(zyh).Rows);
            Assert.False(UpLocaData.GetGzYbmainDr(zyh, out DataRow none));
            // On a miss the out row is not null but a row in the Detached state, so callers get an
            // object to inspect.
            Assert.Equal(DataRowState.Detached, none.RowState);
        }

        [Fact]
        public void FzDictDmClassMapsAHisNameToTheInsuranceCode()
        {
            // Clears the static _dtFzDictDm so that these lookups start without a table held over
            // from another test.
            FzDictDmClass._dtFzDictDm = null;
            // Each HIS name of a code is one of its |-separated HISBM names, matched whole and without case.
            Assert.Equal("1", FzDictDmClass.GetFzDictDm("性别", "男性", "测试"));
            // The spaces around the name are ignored, so " 女 " still maps to "2".
            Assert.Equal("2", FzDictDmClass.GetFzDictDm("性别", " 女 ", "测试"));
        }

        [Fact]
        public void UploadDetailCarriesTheInsuranceCodeAndRefusesUnmappedItems()
        {
            // Rows go in through FreeSql's Ado with named parameters, and the finally block takes
            // them out again the same way.
            var run = new ZnDatabaseConnection.RunSqlCommon();
            // bm is at most nine characters long: "T" plus up to eight digits. The two items take
            // it with the suffixes a and b, so the clean-up's LIKE bm% removes both.
            string bm = "T" + DateTime.Now.Ticks % 100000000;
            // glid always lies between 900000 and 1899999. For a tick count ending in 1234567 it
            // is 234567 + 900000 = 1134567.
            int glid = (int)(DateTime.Now.Ticks % 1000000) + 900000;
            // Item a carries a code in YP_YPBM and item b an empty one, and that difference
            // decides the two outcomes below.
            run._iFreeSql.Ado.ExecuteNonQuery("insert into YP_YPXXB (yp_xmbm, yp_mc, YP_YPBM) values (@a, '青霉素', 'XJ01CE01'), (@b, '换药', '')",
                new Dictionary<string, object> { { "a", bm + "a" }, { "b", bm + "b" } });
            run._iFreeSql.Ado.ExecuteNonQuery("insert into zy_cfq (glid, XMBM, XY_YM, XY_SE) values (@g, @a, '青霉素', 12.5)",
                new Dictionary<string, object> { { "g", glid }, { "a", bm + "a" } });
            // The self-made charge goes to zy_zycfq under the same glid, so GetZyzycfq can append
            // it to the lines read from zy_cfq.
            run._iFreeSql.Ado.ExecuteNonQuery("insert into zy_zycfq (glid, XMBM, XY_YM, XY_SE) values (@g, @b, '换药', 8)",
                new Dictionary<string, object> { { "g", glid }, { "b", bm + "b" } });
            try
            {
                // Only zy_cfq is read here, ordered by ID, with the where clause that GetScWhere
                // builds from glid. It holds the single line of item a.
                DataTable cfq = ZnCommon.ZnClass.MySql.GetDataTable("*", "zy_cfq", IpublicClass.GetScWhere(glid.ToString()), "ID");
                DataTable mx = null;
                // With only the coded line, the detail is built and the call returns true. Its
                // YPMC carries the YP_YPBM code, not the item name.
                Assert.True(znproc.ClassZy.YbZyClass.GetYbMzZyMx(true, false, cfq, ref mx));
                Assert.Equal("XJ01CE01", mx.Rows[0]["YPMC"]);

                // The self-made charge joins the detail; it has no insurance code, so the detail is refused.
                znproc.ClassZy.YbZyClass.GetZyzycfq(ref cfq);
                Assert.Equal(2, cfq.Rows.Count);
                // The same call now fails, because the appended line's item has an empty YP_YPBM.
                Assert.False(znproc.ClassZy.YbZyClass.GetYbMzZyMx(true, false, cfq, ref mx));
            }
            finally
            {
                run._iFreeSql.Ado.ExecuteNonQuery("delete from YP_YPXXB where yp_xmbm like @p", new Dictionary<string, object> { { "p", bm + "%" } });
                run._iFreeSql.Ado.ExecuteNonQuery("delete from zy_cfq where glid=@g", new Dictionary<string, object> { { "g", glid } });
                run._iFreeSql.Ado.ExecuteNonQuery("delete from zy_zycfq where glid=@g", new Dictionary<string, object> { { "g", glid } });
            }
        }

        [Fact]
        public void MappingScreenOpensOnTheCategoryItIsGivenAndSavesItsEdits()
        {
            var run = new ZnDatabaseConnection.RunSqlCommon();
            // saved re-reads FZ_DICTDM on every call, so each assertion sees what the screen wrote
            // to the database rather than a row held in memory.
            Func<DataRow> saved = () => run.GetDataTableSql("select MRZ, HISBM from FZ_DICTDM where LBMC='性别' and ZDZ='1'", "FZ_DICTDM").Rows[0];
            // The category passed to the constructor is the one the master binding source must
            // stand on once the form loads.
            using (var frm = new Ipublic.Ifrm.FrmFzDictDmBrow("性别"))
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                frm.Show();
                // DoEvents lets the shown form run its Load handler and fill both binding sources
                // before they are read.
                System.Windows.Forms.Application.DoEvents();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // _bsZb and _bsMx are private, so they are read by reflection with the instance
                // and non-public flags.
                var zb = (System.Windows.Forms.BindingSource)typeof(Ipublic.Ifrm.FrmFzDictDmBrow).GetField("_bsZb", flags).GetValue(frm);
                var mx = (System.Windows.Forms.BindingSource)typeof(Ipublic.Ifrm.FrmFzDictDmBrow).GetField("_bsMx", flags).GetValue(frm);
                Assert.Equal("性别", ((DataRowView)zb.Current)["LBMC"]);
                // The codes are sorted before the comparison, so the detail grid's own order does
                // not matter.
                Assert.Equal(new[] { "1", "2", "9" }, mx.List.Cast<DataRowView>().Select(r => r["ZDZ"].ToString()).OrderBy(z => z).ToArray());

                // The user answers Cancel to "真的要删除吗?" and closes each message; a default value ticked next is still saved.
                timer.Tick += (s, e) =>
                {
                    // Every modal form open at a tick gets DialogResult Cancel, which closes it.
                    // The timer only ticks while a dialog's message loop runs on this thread, so
                    // it answers the delete prompt and then each message that follows.
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                timer.Start();
                try
                {
                    // Find returns the index of the ZDZ=1 row, and setting Position makes that row
                    // current, which is the row the delete handler acts on.
                    mx.Position = mx.Find("ZDZ", "1");
                    // The private handler is invoked with a null sender. With the prompt
                    // cancelled, the row stays.
                    typeof(Ipublic.Ifrm.FrmFzDictDmBrow).GetMethod("B删除_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    var grid = (ZnCommon.MyControl.MyC1FlexGrid)typeof(Ipublic.Ifrm.FrmFzDictDmBrow).GetField("gridMx", flags).GetValue(frm);
                    // The grid's row index is the binding position plus the grid's fixed rows:
                    // position 0 with one header row is grid row 1. Setting the cell alone must
                    // save MRZ, as the next line checks.
                    grid[mx.Position + grid.Rows.Fixed, "MRZ"] = true;
                    Assert.True(Convert.ToBoolean(saved()["MRZ"]));

                    // The edit form saves a row whose value and meaning stay, whatever edit mode it is given.
                    using (var edit = new Ipublic.Ifrm.FrmFzDictDmEdit(((DataRowView)mx.Current).Row, "M"))
                    {
                        edit.Show();
                        ((System.Windows.Forms.Control)typeof(Ipublic.Ifrm.FrmFzDictDmEdit).GetField("THIS对应名称", flags).GetValue(edit)).Text = "男|男性|M";
                        typeof(Ipublic.Ifrm.FrmFzDictDmEdit).GetMethod("ButSave_Click", flags).Invoke(edit, new object[] { null, EventArgs.Empty });
                    }
                    Assert.Equal("男|男性|M", saved()["HISBM"]);
                }
                finally
                {
                    // Puts MRZ and HISBM back to the values the lookup test expects, whether or
                    // not an assertion failed.
                    run.ExecuteNonQuery("update FZ_DICTDM set MRZ=0, HISBM='男|男性' where LBMC='性别' and ZDZ='1'");
                }
            }
        }

        [Fact]
        public void PharmacyDispensingTakesStockBatchByBatchAndRefusesAShortfall()
        {
            // znproc YpKcClass, which the stock upload of the insurance client (003 JxcUpload) runs for a prescription line.
            var run = new ZnDatabaseConnection.RunSqlCommon();
            // A tick-based item number keeps these batches apart from any stock already held under
            // another item number.
            string xmbm = "K" + DateTime.Now.Ticks % 100000000;
            // There are three batches: 3 units at CKSX 1, 5 units at CKSX 2, and 9 units at CKSX 0
            // with yp_sy = 1.
            run._iFreeSql.Ado.ExecuteNonQuery("insert into yp_kcxxb (yp_xmbm, yp_kc, yp_sy, CKSX) values (@x, 3, 0, 1), (@x, 5, 0, 2), (@x, 9, 1, 0)",
                new Dictionary<string, object> { { "x", xmbm } });
            DataTable cfmx = new DataTable();
            cfmx.Columns.Add("cf_cfh"); cfmx.Columns.Add("fysj");
            // The prescription number is "CF" plus the item number. It is the djh under which the
            // dispensing records are read and deleted.
            DataRow drCfmx = cfmx.Rows.Add("CF" + xmbm, "2026-12-14 10:00:00");
            DataTable cfq = new DataTable();
            foreach (string c in new[] { "xmbm", "xy_ym", "ypmc", "feedetl_sn" }) cfq.Columns.Add(c);
            cfq.Columns.Add("xy_xdwl", typeof(decimal));
            // The line asks for 6 units in xy_xdwl, the only decimal column of this table.
            DataRow drCfq = cfq.Rows.Add(xmbm, "阿莫西林", "XJ01", "SN1", 6m);
            try
            {
                DataTable kc = null;
                // kc is passed by ref and starts as null.
                Assert.True(znproc.MyClass.YpKcClass.AddUpMzKcxxbJian(drCfmx, drCfq, "门诊发药", ref kc));
                // stock lists yp_kc of the three batches by ID, which for these rows follows the
                // insert order.
                Func<string> stock = () => string.Join(",", run._iFreeSql.Ado.ExecuteDataTable("select yp_kc from yp_kcxxb where yp_xmbm=@x order by ID",
                    new Dictionary<string, object> { { "x", xmbm } }).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0")));
                // The first batch in CKSX order is used up, the second gives the rest; a batch set aside (yp_sy) is not touched.
                Assert.Equal("0,2,9", stock());
                DataTable fy = run._iFreeSql.Ado.ExecuteDataTable("select fysl from yp_yffymxjl where djh=@d order by ID", new Dictionary<string, object> { { "d", "CF" + xmbm } });
                // There is one dispensing record per batch used, each of 3 units.
                Assert.Equal(new[] { "3", "3" }, fy.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0")).ToArray());

                // Now 5 units are asked for while only 2 remain outside the set-aside batch.
                drCfq["xy_xdwl"] = 5m;
                // The request is refused, and the next line checks that nothing was taken, not
                // even the 2 units on hand.
                Assert.False(znproc.MyClass.YpKcClass.AddUpMzKcxxbJian(drCfmx, drCfq, "门诊发药", ref kc));
                Assert.Equal("0,2,9", stock());
            }
            finally
            {
                run._iFreeSql.Ado.ExecuteNonQuery("delete from yp_kcxxb where yp_xmbm=@x", new Dictionary<string, object> { { "x", xmbm } });
                run._iFreeSql.Ado.ExecuteNonQuery("delete from yp_yffymxjl where djh=@d", new Dictionary<string, object> { { "d", "CF" + xmbm } });
            }
        }

        [Fact]
        public void XmlClassRoundTripsParametersAndRows()
        {
            XmlClass xml = new XmlClass();
            // CreateXmlDocument returns the root element "input" of a new document declared for
            // GBK. Later nodes are added under it through ref.
            XmlNode root = xml.CreateXmlDocument("input", "GBK");
            // Each dictionary entry becomes a node under input named by its key, and the reader
            // below finds it by that name.
            xml.NewXmlNode(ref root, new Dictionary<string, string> { { "aac001", "1001" }, { "aac003", "张三" } });
            DataTable rows = new DataTable();
            rows.Columns.Add("yka002");
            rows.Columns.Add("yka077");
            rows.Rows.Add("X01", "2");
            rows.Rows.Add("X02", "3");
            XmlNode sqldata = xml.NewXmlNode(ref root, "sqldata");
            // Each table row is written under sqldata with the element name "row", the name the
            // path below reads back.
            xml.NewXmlNode(ref sqldata, rows, "row");
            // The whole document is serialised once, and both readers parse that same text.
            string text = root.OwnerDocument.OuterXml;

            // GetXmlToDr turns what is under input into the columns of a single row.
            DataRow dr = xml.GetXmlToDr(text, "input");
            Assert.Equal("1001", dr["aac001"].ToString());
            Assert.Equal("张三", dr["aac003"].ToString());
            // The path uses // between its steps and yields one row per row element, in document
            // order, so the second table row comes back at index 1.
            DataTable back = xml.GetXmlToDt(text, "input//sqldata//row");
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("X02", back.Rows[1]["yka002"].ToString());
            Assert.Equal("3", back.Rows[1]["yka077"].ToString());
        }

        [Fact]
        public void CancellingTheAdmissionCancelConfirmationHandsNoRowOn()
        {
            // The form is only constructed, not shown; its handler is invoked directly.
            using (var frm = new Ipublic.Izy.Frm_public住院医保结算管理系统())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                DataTable dt = new DataTable();
                // prm_yka103 is left empty in the single row the form is given.
                foreach (string c in new[] { "zy_zyh", "XX_XM", "prm_akc190", "prm_yka103" }) dt.Columns.Add(c);
                dt.Rows.Add("Z1", "张三", "JZ1", "");
                var bs = (System.Windows.Forms.BindingSource)frm.GetType().GetField("_bsZyxx", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm);
                // _bsZyxx is private, so it is set by reflection, and the handler then acts on
                // this one-row table.
                bs.DataSource = dt;
                // The user answers Cancel to "真的要取消入院登记吗?".
                timer.Tick += (s, e) =>
                {
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                timer.Start();
                // The handler's confirmation is cancelled by the timer, and Tag must then stay
                // null.
                frm.GetType().GetMethod("B取消入院办理_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Null(frm.Tag);
            }
        }

        [Fact]
        public void RowsetFileLoadsRowsThatOmitANullField()
        {
            // A temporary file holds the rowset XML, because this overload of GetXmlToDt reads a
            // path.
            string file = System.IO.Path.GetTempFileName();
            try
            {
                // The second row has no MC attribute and only the third has PY, so the table's
                // columns must be gathered from all the rows, not from the first.
                System.IO.File.WriteAllText(file, "<XmlUtil xmlns:rs='urn:schemas-microsoft-com:rowset' xmlns:z='#RowsetSchema'><rs:data>"
                    + "<z:row BM='01' MC='甲'/><z:row BM='02'/><z:row BM='03' MC='丙' PY='b'/></rs:data></XmlUtil>");
                DataTable dt = new XmlClass().GetXmlToDt(file);
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("02", dt.Rows[1]["BM"].ToString());
                Assert.Equal("丙", dt.Rows[2]["MC"].ToString());
                Assert.Equal("b", dt.Rows[2]["PY"].ToString());
            }
            finally
            {
                // The temporary file is removed even if an assertion failed.
                System.IO.File.Delete(file);
            }
        }
    }
}
