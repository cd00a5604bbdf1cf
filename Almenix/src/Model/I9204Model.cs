/*
 * Paged result whose data list holds I9204DataModel rows alongside the PageModel paging members.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
	public class I9204Model:PageModel
	{
        public List<I9204DataModel> data { get; set; }
    }
}
