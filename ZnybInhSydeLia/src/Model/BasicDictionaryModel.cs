/*
 * Holds dictionary records and an error text as plain objects whose constructors pass each
 * incoming string argument through GzXnhClass.Base64ToString and keep only the returned value.
 * Every property of a freshly built instance therefore holds converted text rather than what the
 * caller passed. No instance shares state with another. The public setters let code change a
 * property afterward without that conversion.
 */
namespace ZnybInhSydeLia.Model
{
    public class ErrorMessage
    {
        public string Message { get; set; }

        public ErrorMessage(string Message)
        {
            // The setter is public, so only values arriving through this constructor are
            // converted; assigning Message later stores the text unchanged.
            this.Message = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(Message);
        }
    }

    public class feeClassDownModel
    {
        public string code { get; set; }
        public string name { get; set; }
        public string inputCode { get; set; }
        public string description { get; set; }
        public string parentCode { get; set; }
        public string invoiceSign { get; set; }
        public string systemSign { get; set; }

        /// <summary>
        /// All seven parameters are strings taken by position, so swapping two arguments at the
        /// call site compiles and silently stores a value under the wrong property; keep the
        /// argument order as code, name, inputCode, description, parentCode, invoiceSign,
        /// systemSign.
        /// </summary>
        public feeClassDownModel(string code, string name, string inputCode, string description, string parentCode, string invoiceSign, string systemSign)
        {
            this.code = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(code);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            this.inputCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(inputCode);
            this.description = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(description);
            this.parentCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(parentCode);
            this.invoiceSign = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(invoiceSign);
            this.systemSign = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(systemSign);
        }
    }

    public class officeCodeDownModel
    {
        public string code { get; set; }
        public string name { get; set; }
        public string comment { get; set; }
        public string otherParam { get; set; }

        /// <summary>
        /// Parameter order here is code, name, comment, otherParam, while redeemTypeDownLoadModel
        /// takes otherParam before comment; callers filling both must not copy one argument list
        /// onto the other.
        /// </summary>
        public officeCodeDownModel(string code, string name, string comment, string otherParam)
        {
            this.code = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(code);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            this.comment = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(comment);
            this.otherParam = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(otherParam);
        }
    }

    public class redeemTypeDownLoadModel
    {
        public string code { get; set; }
        public string name { get; set; }
        public string otherParam { get; set; }
        public string comment { get; set; }
        public string accountType { get; set; }
        public string isRedemImmediate { get; set; }

        /// <summary>
        /// isRedemImmediate stays a string after conversion; nothing here turns it into a bool, so
        /// readers must compare its text.
        /// </summary>
        public redeemTypeDownLoadModel(string code, string name, string otherParam, string comment, string accountType, string isRedemImmediate)
        {
            this.code = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(code);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            this.otherParam = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(otherParam);
            this.comment = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(comment);
            this.accountType = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(accountType);
            this.isRedemImmediate = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isRedemImmediate);
        }
    }
}
