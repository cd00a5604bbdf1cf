/*
 * Builds catalog records for treatment modes, the diseases each mode applies to, the disease list
 * and the reimbursement item list, each from string arguments passed through
 * GzXnhClass.Base64ToString before storage. A treatment mode carries a list of diseaseListModel
 * entries, which can only be made through their own converting constructor, and the treatment
 * mode's constructor stores that list without touching it. Every value, including times, prices,
 * ratios and flags, stays a string, so any numeric or date use needs parsing by the consumer. The
 * System.Collections.Generic import supplies that list type.
 */
using System.Collections.Generic;

namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// A treatment mode record; it converts its own strings but relies on the caller for
    /// diseaseList, whose entries already went through diseaseListModel's constructor.
    /// </summary>
    public class treatmentModeUpdateModel
    {
        public string code { get; set; }
        public string name { get; set; }
        public string isDiseaseAppointed { get; set; }
        /// <summary>
        /// Holds the list reference passed in, not a copy, so adding or removing entries in the
        /// caller's list afterward changes what this object reports; it is null if the caller
        /// passes null.
        /// </summary>
        public List<diseaseListModel> diseaseList { get; set; }
        public string remark { get; set; }
        public string other { get; set; }

        public treatmentModeUpdateModel(string code, string name, string isDiseaseAppointed, List<diseaseListModel> diseaseList,
            string remark, string other)
        {
            this.code = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(code);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            this.isDiseaseAppointed = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isDiseaseAppointed);
            // The list is assigned directly with no conversion step, because each diseaseListModel
            // already converted treatCode, diseaseCode and diseaseName when it was created;
            // calling Base64ToString on them again here would apply the conversion a second time.
            this.diseaseList = diseaseList;
            this.remark = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(remark);
            this.other = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(other);
        }
    }
    //全市诊疗方式适用疾病列表
    public class diseaseListModel
    {
        public string treatCode { get; set; }
        public string diseaseCode { get; set; }
        public string diseaseName { get; set; }
        /// <summary>
        /// Converts all three arguments at construction, so entries are ready to be placed into a
        /// treatmentModeUpdateModel list without further work.
        /// </summary>
        public diseaseListModel(string treatCode, string diseaseCode, string diseaseName)
        {
            this.treatCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(treatCode);
            this.diseaseCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(diseaseCode);
            this.diseaseName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(diseaseName);
        }
    }
    //全市疾病目录导出
    public class updateDiseaseModel
    {
        public string icdAllno { get; set; }
        public string icdName { get; set; }
        public string scienceName { get; set; }
        public string enName { get; set; }
        public string description { get; set; }
        public string icdType { get; set; }
        public string icdFlag { get; set; }
        public string sexLimited { get; set; }
        /// <summary>
        /// createTime and updateTime are kept as the converted text; no date parsing happens here,
        /// so their format is whatever the conversion returns.
        /// </summary>
        public string createTime { get; set; }
        public string updateTime { get; set; }
        public string inputcodePy { get; set; }
        public string inputcodeWb { get; set; }
        public string chronicFlag { get; set; }
        public string state { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// useFrequency is text too; sorting by it needs parsing first, since string order puts
        /// "10" before "9".
        /// </summary>
        public string useFrequency { get; set; }

        /// <summary>
        /// Sixteen string parameters are assigned by position in the same order as the properties;
        /// a swapped pair still compiles and silently lands values under the wrong names, so match
        /// the order when adding a field.
        /// </summary>
        public updateDiseaseModel(string icdAllno, string icdName, string scienceName, string enName, string description,
            string icdType, string icdFlag, string sexLimited, string createTime, string updateTime, string inputcodePy,
            string inputcodeWb, string chronicFlag, string state, string remark, string useFrequency)
        {
            this.icdAllno = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(icdAllno);
            this.icdName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(icdName);
            this.scienceName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(scienceName);
            this.enName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(enName);
            this.description = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(description);
            this.icdType = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(icdType);
            this.icdFlag = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(icdFlag);
            this.sexLimited = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(sexLimited);
            this.createTime = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(createTime);
            this.updateTime = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(updateTime);
            this.inputcodePy = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(inputcodePy);
            this.inputcodeWb = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(inputcodeWb);
            this.chronicFlag = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(chronicFlag);
            this.state = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(state);
            this.remark = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(remark);
            this.useFrequency = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(useFrequency);
        }
    }
    //全市医疗医保报销目录导出
    public class updateLeechdomModel
    {
        public string insureId { get; set; }//医疗项目目录ID
        public string classNo { get; set; } //医保项目类别
        public string grade { get; set; }//医保项目等级
        public string name { get; set; }//医疗项目名称
        public string spec { get; set; }//医疗具体规格
        public string conf { get; set; }//计量单位
        public string unit { get; set; }//计价单位
        /// <summary>
        /// price, everyMoney, ratio and the approve limits are strings, so comparing or summing
        /// them needs parsing first; string comparison ranks "100" below "20".
        /// </summary>
        public string price { get; set; }//单个标准
        public string everyMoney { get; set; }//单次限额
        public string ratio { get; set; }//自付比例
        public string adminLevel { get; set; }//部定等级
        public string isClinic { get; set; }//是否门诊可用 0：否 1：是
        public string projectType { get; set; }//单项类别
        public string remark { get; set; }//备注
        public string inputPyCode { get; set; }//拼音码
        /// <summary>
        /// UPDATE_TIME is kept as converted text with no date parsing.
        /// </summary>
        public string UPDATE_TIME { get; set; }
        public string inputWbCode { get; set; }//五笔码
        public string approveMaxPrice { get; set; }//省人均支付限额
        public string approveMinPrice { get; set; }//市人均支付限额
        public string approveMaxPrice_city { get; set; }//市级医疗住院支付限额
        public string approveMaxPrice_county { get; set; }//县（区）级医疗住院支付限额
        public string approveMaxPrice_town { get; set; }//乡镇级医疗住院支付线
        public string XMID { get; set; }//统筹区医疗项目表ID
        public string manufacturer { get; set; }//厂家
        public string content { get; set; }//目录说明
        public string admitType { get; set; }//准入方式

        /// <summary>
        /// Twenty-six string parameters are assigned by position in property order; because they
        /// are all strings, inserting a new parameter or reordering the call compiles and shifts
        /// every later value into the wrong property, so keep the call and this list aligned.
        /// </summary>
        public updateLeechdomModel(string insureId, string classNo, string grade, string name, string spec, string conf,string unit,
            string price, string everyMoney, string ratio, string adminLevel, string isClinic, string projectType, string remark,
            string inputPyCode, string UPDATE_TIME, string inputWbCode, string approveMaxPrice, string approveMinPrice,
            string approveMaxPrice_city, string approveMaxPrice_county, string approveMaxPrice_town, string XMID,
            string manufacturer, string content, string admitType)
        {
            this.insureId = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(insureId);
            this.classNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(classNo);
            this.grade = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(grade);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            this.spec = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(spec);
            this.conf = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(conf);
            this.unit = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(unit);
            this.price = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(price);
            this.everyMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(everyMoney);
            this.ratio = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(ratio);
            this.adminLevel = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(adminLevel);
            this.isClinic = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isClinic);
            this.projectType = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(projectType);
            this.remark = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(remark);
            this.inputPyCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(inputPyCode);
            this.UPDATE_TIME = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(UPDATE_TIME);
            this.inputWbCode = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(inputWbCode);
            this.approveMaxPrice = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(approveMaxPrice);
            this.approveMinPrice = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(approveMinPrice);
            this.approveMaxPrice_city = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(approveMaxPrice_city);
            this.approveMaxPrice_county = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(approveMaxPrice_county);
            this.approveMaxPrice_town = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(approveMaxPrice_town);
            this.XMID = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(XMID);
            this.manufacturer = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(manufacturer);
            this.content = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(content);
            // admitType is the last assignment; a new field added to the model needs both a
            // parameter and a conversion line here, otherwise it stays null.
            this.admitType = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(admitType);
        }
    }
}
