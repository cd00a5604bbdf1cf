/*
 * UI tests for the privacy vault forms. They drive the real WinForms windows through reflection
 * and check the database after each step. Small helpers read private fields, fill text boxes by
 * control name, call private click handlers, and auto-close modal dialogs so a save or delete that
 * raises a message box does not block the test. The user and password are set in static fields
 * before a main form is built, because the tests rely on those fields to choose which entries load
 * and how they are decrypted.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnDatabaseConnection;
using ZnYsbhq.Frm;

namespace ZnHis.Tests
{
    /// <summary>001 privacy vault: category and item maintenance, entries encrypted with the user's password (local MariaDB, Xvfb).</summary>
    public class ZnYsbhqTests
    {
        /// <summary>
        /// One shared RunSqlCommon serves the SQL helpers for setup, cleanup and count checks.
        /// </summary>
        private static readonly RunSqlCommon Sql = new RunSqlCommon();
        /// <summary>
        /// Includes static, so the same flags also find the static fields changed by SetUser.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Reads a private field, for example a form's data table or binding source, so the test
        /// can work with the same objects the form uses.
        /// </summary>
        private static object Field(object obj, string name) => obj.GetType().GetField(name, Any).GetValue(obj);

        /// <summary>
        /// Finds a control by name anywhere in the nested control tree. It throws if no control has
        /// that name.
        /// </summary>
        private static void Set(Control form, string name, string text) => form.Controls.Find(name, true)[0].Text = text;

        /// <summary>
        /// Calls a private event handler with a null sender and empty EventArgs, the same way a
        /// button click would call it.
        /// </summary>
        private static void Invoke(object obj, string method) => obj.GetType().GetMethod(method, Any).Invoke(obj, new object[] { null, EventArgs.Empty });

        /// <summary>Runs the action while a timer answers OK to every message box it raises.</summary>
        private static void AnswerOk(Action action)
        {
            // A WinForms timer ticks on the UI thread. The modal dialog's own message loop keeps
            // it firing while the dialog waits for input.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every open modal form is given DialogResult.OK, which closes it. ToList
                    // takes a snapshot, because closing forms changes OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // The action runs inside the using block, so disposing the timer afterwards stops
                // the automatic answers.
                action();
            }
        }

        private static void SetUser(string user, string pass)
        {
            // The type is looked up by name in the assembly that holds FrmYsMain, and its static
            // user fields are written through reflection.
            Type ys = typeof(FrmYsMain).Assembly.GetType("ZnYsbhq.Class.YsMainClass");
            ys.GetField("_strUserName", Any).SetValue(null, user);
            ys.GetField("_strUserPass", Any).SetValue(null, pass);
        }

        /// <summary>
        /// Runs a count query and converts the scalar result to int for the assertions.
        /// </summary>
        private static int Count(string sql) => Convert.ToInt32(Sql.ExecuteScalar(sql));

        [Fact]
        public void CategoriesAndItemsAreAddedEditedAndDeleted()
        {
            // Items are deleted before categories, because a category that still has items is
            // refused. T9 and 01X are cleared in case an earlier run left them.
            Sql.ExecuteNonQuery("DELETE FROM YS_LBMX WHERE BM='T9'");
            Sql.ExecuteNonQuery("DELETE FROM YS_LBZB WHERE BM IN ('T9','01X')");
            using (var brow = new FrmYslbBrow())
            {
                // Show triggers loading, which fills the category and item tables that are read
                // next.
                brow.Show();
                var dtZb = (DataTable)Field(brow, "_dtYS_LBZB");
                var bsZb = (BindingSource)Field(brow, "_bsYS_LBZB");
                var dtMx = (DataTable)Field(brow, "_dtYS_LBMX");
                var bsMx = (BindingSource)Field(brow, "_bsYS_LBMX");

                // "A" opens the editor in add mode with no row. It writes into the browser's own
                // table and binding source, so the new category shows up in them.
                var lb = new FrmYslbEdit("A", null, dtZb, bsZb);
                Set(lb, "T类别编码", "T9");
                Set(lb, "T类别名称", "测试类别");
                Assert.True(lb.Save());
                // Single also checks that the save added exactly one T9 row to the in-memory
                // table.
                DataRow drZb = dtZb.Select("BM='T9'").Single();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM YS_LBZB WHERE BM='T9' AND MC='测试类别'"));

                // A code that another category has is refused.
                lb = new FrmYslbEdit("E", drZb, dtZb, bsZb);
                // The test relies on code "01" belonging to a seeded category.
                Set(lb, "T类别编码", "01");
                // The refusal raises a message box. AnswerOk closes it so Save can return false.
                AnswerOk(() => Assert.False(lb.Save()));
                Set(lb, "T类别编码", "T9");
                Set(lb, "T类别名称", "改后类别");
                Assert.True(lb.Save());
                Assert.Equal(1, Count("SELECT COUNT(*) FROM YS_LBZB WHERE BM='T9' AND MC='改后类别'"));

                // The item editor gets the parent category row, so the saved item takes the
                // category's BM (T9), as the count below confirms.
                var lr = new FrmYslrEdit("A", null, dtMx, bsMx, drZb);
                Set(lr, "T内容编码", "T901");
                Set(lr, "T内容名称", "测试内容");
                Assert.True(lr.Save());
                DataRow drMx = dtMx.Select("LRBM='T901'").Single();
                lr = new FrmYslrEdit("E", drMx, dtMx, bsMx, drZb);
                Set(lr, "T内容名称", "改后内容");
                Assert.True(lr.Save());
                Assert.Equal(1, Count("SELECT COUNT(*) FROM YS_LBMX WHERE BM='T9' AND LRBM='T901' AND MC='改后内容'"));

                // A category that still has items is not deleted.
                bsZb.Position = bsZb.Find("BM", "T9");
                // The category still has item T901, so the category count stays at one.
                AnswerOk(() => Invoke(brow, "ButDelClick"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM YS_LBZB WHERE BM='T9'"));

                bsMx.Position = bsMx.Find("LRBM", "T901");
                // The item is deleted first. After that, the same category delete succeeds.
                AnswerOk(() => Invoke(brow, "ButLrDel_Click"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM YS_LBMX WHERE LRBM='T901'"));
                bsZb.Position = bsZb.Find("BM", "T9");
                AnswerOk(() => Invoke(brow, "ButDelClick"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM YS_LBZB WHERE BM='T9'"));
                // The row is also gone from the browser's table, not only from the database.
                Assert.Empty(dtZb.Select("BM='T9'"));
            }
        }

        /// <summary>
        /// Opens the main form as the given user and returns its entry table as loaded, with
        /// entries decrypted using the given password.
        /// </summary>
        private static DataTable SavedEntryContents(string user, string pass)
        {
            SetUser(user, pass);
            using (var main = new FrmYsMain())
            {
                main.Show();
                return (DataTable)Field(main, "_dtMx");
            }
        }

        [Fact]
        public void AnEntryIsSavedEncryptedAndReadBackOnlyWithTheRightPassword()
        {
            // Entries are cleared before their headers, because the entry rows are found through
            // the header's YSBM.
            Sql.ExecuteNonQuery("DELETE FROM YS_MX WHERE YSBM IN (SELECT YSBM FROM YS_ZB WHERE USERNAME='ystest')");
            Sql.ExecuteNonQuery("DELETE FROM YS_ZB WHERE USERNAME='ystest'");
            SetUser("ystest", "pw123456");
            using (var main = new FrmYsMain())
            {
                main.Show();
                var tree = (TreeView)main.Controls.Find("treeView1", true)[0];
                // The test relies on node key "01" being the first seeded category, and the new
                // entry is created under it.
                TreeNode tn0 = tree.Nodes["01"];
                var edit = new FrmYsmxEdit("A", tn0, (DataTable)Field(main, "_dtMx"), (BindingSource)Field(main, "_bsMx"),
                    (DataTable)Field(main, "_dtYS_LBZB"), (DataTable)Field(main, "_dtYS_LBMX"), (DataTable)Field(main, "_dtYS_ZB"));
                edit.Show(main);
                Set(edit, "T隐私名称", "邮箱");
                // The editor keeps its item values in _dtBak. Setting the row for item 0103 stands
                // in for typing into the grid.
                var dtBak = (DataTable)Field(edit, "_dtBak");
                dtBak.Select("内容编码='0103'").Single()["隐私内容"] = "s3cret密码";
                // The add handler saves and raises a message box, which AnswerOk closes.
                // Afterwards the tree gains exactly one child named after the entry.
                AnswerOk(() => Invoke(edit, "ButAddClick"));
                Assert.Equal("邮箱", tn0.Nodes.Cast<TreeNode>().Single().Text);
                edit.Close();
            }
            string stored = Convert.ToString(Sql.ExecuteScalar(
                "SELECT M.YSLR FROM YS_MX M JOIN YS_ZB Z ON Z.YSBM=M.YSBM WHERE Z.USERNAME='ystest' AND M.LRBM='0103'"));
            Assert.NotEqual("", stored);
            // The plaintext must not appear in the stored value, so the content is kept in
            // encrypted form.
            Assert.DoesNotContain("s3cret", stored);

            // The same user and password decrypt the content back to the original text.
            Assert.Equal("s3cret密码", SavedEntryContents("ystest", "pw123456").Select("LRBM='0103'").Single()["YSLR"]);
            // A different password loads the same row, but the content does not decrypt to the
            // original.
            Assert.NotEqual("s3cret密码", SavedEntryContents("ystest", "otherpw1").Select("LRBM='0103'").Single()["YSLR"]);
        }
    }
}
