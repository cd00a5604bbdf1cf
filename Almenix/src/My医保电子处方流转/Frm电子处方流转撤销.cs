/*
 * The constructor shows the patient name and hiRxno and pre-fills the withdrawing doctor with czy.
 * The click requires a reason and picks the interface from the configured YbSetClass interface
 * type. The local row is flagged only when the call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.My医保电子处方流转
{
    /// <summary>
    /// Withdraws an uploaded e-prescription (gj_dzcf row): 9213 for 门诊双通道, else 7104 with the
    /// withdrawing doctor and reason; on success the row is flagged ISDELETE with time and doctor.
    /// </summary>
    public class Frm电子处方流转撤销 : FrmEditDialog
    {
        private readonly DataRow _drGjDzcf;
        private readonly RunSqlCommon _runSql = new RunSqlCommon();
        private readonly TextBox T撤销医师 = new TextBox { Width = 240 };
        private readonly TextBox T撤销原因 = new TextBox { Width = 240, Multiline = true, Height = 60 };

        public Frm电子处方流转撤销(DataRow drGjDzcf, string czy) : base("电子处方撤销", 400, 240, "返回")
        {
            _drGjDzcf = drGjDzcf;
            T撤销医师.Text = czy;
            AddRow("处方", new Label { Text = $"{drGjDzcf["patnName"]} {drGjDzcf["hiRxno"]}", AutoSize = true });
            AddRow("撤销医师", T撤销医师);
            AddRow("撤销原因", T撤销原因);
            AddButton("撤销", B撤销_Click);
        }

        private void B撤销_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(T撤销原因.Text))
            {
                "请录入撤销原因!".Message();
                return;
            }
            // Defaults to the local time. The Dzcf电子处方撤销 path overwrites it with the time returned
            // through out; the I9213 path keeps the local time.
            string undoTime = DateTime.Now.ToDateTimeString();
            bool ok = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.门诊双通道
                ? InterfaceMethod.I9213(_drGjDzcf)
                : InterfaceMethod.Dzcf电子处方撤销(_drGjDzcf["hiRxno"].ToStrTrim(), T撤销医师.Text.Trim(), T撤销原因.Text.Trim(), _drGjDzcf["insuPlcNo"].ToStrTrim(), out undoTime, out _);
            // On failure nothing is written and the dialog stays open.
            if (!ok) return;
            // The row is flagged rather than deleted. The doctor recorded is the edited text box
            // value, not necessarily czy.
            _runSql._iFreeSql.Ado.ExecuteNonQuery("update gj_dzcf set ISDELETE=1, UNDOTIME=@t, UNDODRNAME=@d where id=@id",
                new Dictionary<string, object> { { "t", undoTime }, { "d", T撤销医师.Text.Trim() }, { "id", _drGjDzcf["ID"] } });
            "电子处方撤销成功!".Message();
            DialogResult = DialogResult.OK;
        }
    }
}
