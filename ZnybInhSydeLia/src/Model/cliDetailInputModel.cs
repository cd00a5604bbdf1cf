/*
 * Wraps one fee-detail ID, which the constructor converts through GzXnhClass.Base64ToString before
 * storing.
 */
namespace ZnybInhSydeLia.Model
{
    public class cliDetailInputModel
    {
        /// <summary>
        /// 费用明细ID
        /// </summary>
        public string DETAIL_ID { get; set; }
        public cliDetailInputModel(string DETAIL_ID)
        {
            this.DETAIL_ID = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(DETAIL_ID);
        }
    }
}
