/*
 * Defines a paged result whose data list holds I9201DataModel records. Each record is a flat set
 * of string properties. Nothing here converts or checks values, so amounts, dates and flags all
 * stay text and any parsing is left to callers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
	public class I9201Model:PageModel
	{
		/// <summary>
		/// Stays null until it is assigned. The paging members come from the inherited PageModel.
		/// </summary>
		public List<I9201DataModel> data { get; set; }
	}

	/// <summary>
	/// One row of the result. Every property is a string, so ordering rows by an amount compares
	/// text rather than numbers.
	/// </summary>
	public class I9201DataModel
	{
       
        public string feeClrId { get; set; }
        public string clrAppyEvtId { get; set; }
        public string fixmedinsCode { get; set; }
        public string fixmedinsName { get; set; }
        public string fixmedinsType { get; set; }
        public string fixBlngAdmdvs { get; set; }
        public string finOptins { get; set; }
        public string clrOptins { get; set; }
        public string insutype { get; set; }
        public string clrType { get; set; }
        public string clrTypeLv2 { get; set; }
        public string clrYm { get; set; }
        public string clrPsntime { get; set; }
        /// <summary>
        /// The amount properties from medfeeSumamt through acctPay keep the source text, so they
        /// must be parsed before they are summed. A missing value stays null.
        /// </summary>
        public string medfeeSumamt { get; set; }
        public string hiAgreSumfee { get; set; }
        public string fundAppySum { get; set; }
        public string dfrAmt { get; set; }
        public string detSumamt { get; set; }
       
       
        public string dpstSumamt { get; set; }
        public string sumamtDetSumamt { get; set; }
        public string actDfrAmt { get; set; }
        public string cashPayamt { get; set; }
        public string acctPay { get; set; }
        /// <summary>
        /// begndate and enddate are strings as well, so comparing them as dates needs parsing in a
        /// known format.
        /// </summary>
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string valiFlag { get; set; }
        public string rid { get; set; }
        public string updtTime { get; set; }
        public string crterId { get; set; }
        public string crterName { get; set; }
        public string crteTime { get; set; }
        public string crteOptinsNo { get; set; }
        public string opterId { get; set; }
        public string opterName { get; set; }
        public string optTime { get; set; }
        public string optinsNo { get; set; }
        public string poolareaNo { get; set; }

        public string clrStas { get; set; }

    }
}
