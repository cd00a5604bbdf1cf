/*
 * Defines the inpatient prescription request and the settlement result models.
 * PrescriptionHeaderModel and its PrescriptionDetailModel lines are filled through property
 * setters, and nothing converts their values. PrescriptionRunHeaderModel and
 * PrescriptionRunDetailModel take their strings as constructor arguments and store each one after
 * GzXnhClass.Base64ToString. The run header stores the detail list it is given without converting
 * it, so each detail entry must already be built by its own constructor first.
 */
using System.Collections.Generic;
using ZnybInhSydeLia.MyClass;

namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// One cost line of the request. Price, quantity and the date are all plain strings with no
    /// validation, so their format is whatever the caller assigns.
    /// </summary>
    public class PrescriptionDetailModel
    {
        //医院费用明细编码
        public string hisDetailCode { get; set; }
        //医院药品编码
        public string hisMedicineCode { get; set; }
        //药品编码(可空)
        public string medicineCode { get; set; }
        //药品名称
        public string medicineName { get; set; }
        //药品规格
        public string spec { get; set; }
        public string conf { get; set; }
        //药品单位
        public string unit { get; set; }
        //药品价格
        public string price { get; set; } 
        //药品数量
        public string quantity { get; set; }
        //使用日期
        public string useDate { get; set; }   
        //处方号
        public string recipeID { get; set; }
        /// <summary>
        /// Leaves every property null; callers set the fields they need afterwards.
        /// </summary>
        public PrescriptionDetailModel()
        {
        }

    }
    //结算详情模型
    public class PrescriptionRunDetailModel
    {
        //医院费用明细编码
        public string hisDetailCode { get; set; }
        //医保中心费用明细编码
        public string detailNo { get; set; }
        //可报销比例
        public string enableRatio { get; set; }
        //可报销金额
        public string enableMoney { get; set; }
        public string essentialMedicine { get; set; }
        public string chineseMedicine { get; set; }
        //成功失败
        public string success { get; set; }
        //返回错误提示信息
        public string message { get; set; }
        /// <summary>
        /// All eight arguments are converted. hisDetailCode here carries the same kind of code as
        /// hisDetailCode on PrescriptionDetailModel, which lets a result line be matched to a
        /// request line.
        /// </summary>
        public PrescriptionRunDetailModel(string hisDetailCode, string detailNo, string enableRatio, string enableMoney, string essentialMedicine, string chineseMedicine, string success, string message)
        {
            this.hisDetailCode = GzXnhClass.Base64ToString(hisDetailCode);
            this.detailNo = GzXnhClass.Base64ToString(detailNo);
            this.enableRatio = GzXnhClass.Base64ToString(enableRatio);
            this.enableMoney = GzXnhClass.Base64ToString(enableMoney);
            this.essentialMedicine = GzXnhClass.Base64ToString(essentialMedicine);
            this.chineseMedicine = GzXnhClass.Base64ToString(chineseMedicine);
            this.success = GzXnhClass.Base64ToString(success);
            this.message = GzXnhClass.Base64ToString(message);
                       
        }
    }

    //结算总表模型
    public class PrescriptionRunHeaderModel
    {
        //医院住院结算号
        public string inpatientSn { get; set; }
        //成功失败
        public string success { get; set; }
        //返回错误提示信息
        public string message { get; set; }
        //医保中心费用明细清单 
        public List<PrescriptionRunDetailModel> InpatientDetailResultList { get; set; } 
        /// <summary>
        /// Converts the three scalar arguments but stores InpatientDetailResultList as the same
        /// reference, without converting or copying it. A null list stays null.
        /// </summary>
        public PrescriptionRunHeaderModel( string inpatientSn, string success, string message, List<PrescriptionRunDetailModel> InpatientDetailResultList)
        {
            this.inpatientSn = GzXnhClass.Base64ToString(inpatientSn);
            this.success = GzXnhClass.Base64ToString(success);
            this.message = GzXnhClass.Base64ToString(message);
            this.InpatientDetailResultList = InpatientDetailResultList;
        }
    }
    //住院处方请求模型
    public class PrescriptionHeaderModel
    {
        /// <summary>
        /// Credentials and patient identifiers are plain settable strings. Unlike the result
        /// models, nothing here converts them, so they hold exactly what the caller assigns.
        /// </summary>
        public string userName { get; set; }
        public string userPwd { get; set; }
        public string centerNo { get; set; }
        public string doctor { get; set; }
        public string hospCode { get; set; }
        public string bookNo { get; set; }
        public string name { get; set; }
        public string familyNo { get; set; }
        public string memberNo { get; set; }
        public string inpatientSn { get; set; }
        public string rows { get; set; }
        /// <summary>
        /// Stays null after the empty constructor until it is assigned, and iterating it before
        /// then throws NullReferenceException.
        /// </summary>
        public List<PrescriptionDetailModel> InpatientDetailList { get; set; }
        public PrescriptionHeaderModel()
        {
        }
    }

}
