/*
 * Builds person, review-result and upload-result objects from string arguments, each passed
 * through GzXnhClass.Base64ToString. Most properties store that result directly. Two constructors
 * go further and map the converted code to display text: sexId becomes a gender label and
 * CheckState becomes a review-status label, so those properties hold words rather than the codes
 * received.
 */
namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// Fourteen string parameters are assigned by position in the same order as the properties, and
    /// since all are strings a misplaced argument still compiles and lands in the wrong property.
    /// </summary>
    public class getPersonInfoModel
    {
        public string memberNO { get; set; }
        public string name { get; set; }
        public string countryTeamCode { get; set; }
        public string familySysno { get; set; }
        public string sexId { get; set; }
        public string idcardNo { get; set; }
        public string age { get; set; }
        public string birthday { get; set; }
        public string bookNo { get; set; }
        public string guardianCardno { get; set; }
        public string guardianName { get; set; }
        public string familyAddress { get; set; }
        public string tel { get; set; }
        public string ideName { get; set; }

        public getPersonInfoModel(string memberNO, string name, string countryTeamCode, string familySysno, string sexId,
            string idcardNo, string age, string birthday, string bookNo, string guardianCardno, string guardianName,
            string familyAddress, string tel, string ideName)
        {
            this.memberNO = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(memberNO);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            this.countryTeamCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(countryTeamCode);
            this.familySysno = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(familySysno);
            this.sexId = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(sexId);
            // Overwrites the converted code with a label: exactly "1" gives 男 and any other
            // result, such as "2", "0" or an empty string, gives 女, so the raw code is not kept.
            this.sexId = this.sexId == "1" ? "男" : "女";
            this.idcardNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(idcardNo);
            this.age = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(age);
            this.birthday = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(birthday);
            this.bookNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(bookNo);
            this.guardianCardno = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(guardianCardno);
            this.guardianName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(guardianName);
            this.familyAddress = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(familyAddress);
            this.tel = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(tel);
            this.ideName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(ideName);
        }
    }
    //审核
    public class matchSeekModel
    {
        public string CheckState { get; set; }
        public string reason { get; set; }

        public matchSeekModel(string CheckState, string reason)
        {
            // The converted code is compared with 0, 1, 2 and 9 in turn, mapping to not reviewed,
            // approved, rejected and reviewed drug not found; any other value matches no branch
            // and CheckState keeps its default null.
            if (ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CheckState) == "0")
            {
                this.CheckState = "未审核";
            }
            else if (ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CheckState) == "1")
            {
                this.CheckState = "审核通过";
            }
            else if (ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CheckState) == "2")
            {
                this.CheckState = "审核未通过";
            }
            else if (ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CheckState) == "9")
            {
                this.CheckState = "未找到审核药品";
            }

            this.reason = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(reason);
        }
    }
    //执行上传
    public class runModel
    {
        public string sign { get; set; }
        public string reason { get; set; }

        public runModel(string sign, string reason)
        {
            // sign is stored as converted text without mapping to a label, unlike CheckState in
            // the review model.
            this.sign = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(sign);
            this.reason = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(reason);
        }
    }
}
