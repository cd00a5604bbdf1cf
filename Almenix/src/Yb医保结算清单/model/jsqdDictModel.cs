/*
 * Holds one settlement-list dictionary entry: lb, value and lr strings and a default-entry flag.
 */
namespace Almenix.Yb医保结算清单.model
{
    public class JsqdDictModel
    {
        /// <summary>
        /// Takes value before lr but stores lr first, which has no effect; defaultValue is false
        /// unless true is passed.
        /// </summary>
        public JsqdDictModel(string lb, string value, string lr, bool defaultValue = false)
        {
            this.lb = lb;
            this.lr = lr;
            this.value = value;
            this.defaultValue = defaultValue;
        }
        public string lb
        {
            get;
            set;
        }
        public string lr
        {
            get;
            set;
        }
        public string value
        {
            get;
            set;
        }
        /// <summary>
        /// 是否默认值
        /// </summary>
        public bool defaultValue
        {
            get;
            set;
        }
    }
}
