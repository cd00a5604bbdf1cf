/*
 * Maps a HIS code to a target value through a lazily loaded, process-wide copy of the FZ_DICTDM
 * table, where rows are grouped by category name in LBMC. When a category or code is missing, the
 * user is asked whether to continue, and declining exits the application. Otherwise the
 * maintenance form opens, the cached table is cleared so the next lookup reloads it, and the
 * lookup is tried again.
 */
using System;
using System.Data;
using SkqExtensions;
using ZnCommon.ZnClass;
using Ipublic.Ifrm;

namespace Ipublic.Iclass
{
    public class FzDictDmClass
    {

        /// <summary>
        /// Static cache shared by all callers; null means not loaded yet, or discarded after an
        /// edit.
        /// </summary>
        private static DataTable dtFzDictDm;
        /// <summary>
        /// 当前数据库FZ_DICTDM表数据
        /// </summary>
        public static DataTable _dtFzDictDm
        {
            get
            {
                // Reloads on the first read and on any read after the cache is set to null.
                if (dtFzDictDm == null)
                {
                    dtFzDictDm = GetTable();
                }
                return dtFzDictDm;
            }
            
            set
            {
                dtFzDictDm = value;
            }
        }

        private static DataTable GetTable()
        {
            return MySql.GetDataTable("FZ_DICTDM");
        }






        /// <summary>
        /// 根据对码字段，返回字段值
        /// </summary>
        /// <param name="lbmc">对码字段名称</param>
        /// <param name="hismc">HIS原始编码</param>
        /// <param name="isEmptyTs">为空是是否有提示</param>
        /// <returns></returns>
        public static string GetFzDictDm(string lbmc, object hismc, string captionTs, bool isEmptyTs=true)
        {
            // The loop repeats until a value is found or the input is empty; each pass reads the
            // freshly reloaded table.
            while (true)
            {
                string strHismc = SkqConvert.ToStrTrim(hismc);
                DataRow[] drs = _dtFzDictDm.Select(string.Format("LBMC='{0}'", lbmc));
                //没有对码字段时，打开字典对码维护
                if (drs.Length == 0)
                {
                    if (!SkqMess.MessageOKCancel(string.Format(captionTs+"【FZ_DICTDM】表类别【{0}】不存在!\r\n\r\n继续吗？", lbmc)))
                    {
                        SkqSystem.SysExit();
                    }
                    FrmFzDictDmBrow frm = new FrmFzDictDmBrow();
                    frm.ShowDialog();
                    frm.Dispose();
                    _dtFzDictDm = null;
                }
                // When the category was missing, drs is still the empty result from before the
                // form, so dm stays empty and control falls through to the checks below.
                string dm = "";
                foreach (DataRow dr in drs)
                {
                    // HISBM may hold several codes separated by '|'; wrapping both sides in pipes
                    // matches whole codes only, ignoring case. For example, "01|02" matches "02"
                    // but not "2".
                    if (("|" + SkqConvert.ToStr(dr["HISBM"]) + "|").IndexOf("|" + strHismc + "|", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        dm = SkqConvert.ToStrTrim(dr["ZDZ"]);
                        // A matched row with an empty ZDZ only warns; the loop still breaks and
                        // falls through as if nothing matched.
                        if (string.IsNullOrEmpty(dm))
                        {
                            SkqMess.Message(string.Format(captionTs + "【FZ_DICTDM】表【{0}】【{1}】值不存在!", lbmc, strHismc));
                        }
                        break;
                    }
                }


                if (!string.IsNullOrEmpty(dm))
                {
                    return dm;
                }


                // Empty input returns "" after an optional prompt rather than opening the form.
                if (string.IsNullOrEmpty(SkqConvert.ToStrTrim(hismc)))
                {
                    if (isEmptyTs)
                    {
                        if (!SkqMess.MessageOKCancel(string.Format(captionTs+"【{0}】值没有录入!\r\n\r\n继续吗？", lbmc)))
                        {
                            SkqSystem.SysExit();
                        }
                    }
                    return "";

                }



                if (!SkqMess.MessageOKCancel(string.Format(captionTs+"【字段对码→{0}】未找到【HIS对应编码】：{1}\r\n\r\n继续吗？", lbmc, hismc)))
                {
                    SkqSystem.SysExit();
                }

                // This time the form is opened with the category name passed to its constructor.
                FrmFzDictDmBrow frm2 = new FrmFzDictDmBrow(lbmc);
                frm2.ShowDialog();
                frm2.Dispose();
                // Clearing the cache makes the next pass reload the edited table.
                _dtFzDictDm = null;
            }



        }
    }
}
