/*
 * Adds a list of I3607Data rows to the paging members inherited from PageModel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
	/// <summary>
	/// 发送实时监控数据
	/// </summary>
	public class I3607Model:PageModel
	{
		public List<I3607Data> data { get; set; }
	}
}
