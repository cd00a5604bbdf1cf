/*
 * Groups a whole settlement list: one setlinfo record plus lists of fund payments, diagnoses,
 * operations, fee lines, ICU stays and transfusions, each payment pairing a fund type with its
 * amount.
 */
using System.Collections.Generic;

namespace Almenix.Yb医保结算清单.model
{
    public class JsqdModel
    {
        /// <summary>
        /// No property has an initializer, so every list is null until assigned and must be created
        /// before adding items.
        /// </summary>
        public SetlinfoModel setlinfo
        {
            get;
            set;
        }

        /// <summary>
        /// 支付列表
        /// </summary>
        public List<PayinfoModel> payinfo
        {
            get;
            set;
        }
        public List<OpspdiseinfoModel> opspdiseinfo
        {
            get;
            set;
        }

        /// <summary>
        /// Uses DiseinfoModel from Almenix.Model, not from this namespace.
        /// </summary>
        public List<Almenix.Model.DiseinfoModel> diseinfo
        {
            get;
            set;
        }

        public List<IteminfoModel> iteminfo
        {
            get;
            set;
        }

        public List<OprninfoModel> oprninfo
        {
            get;
            set;
        }

        public List<IcuinfoModel> icuinfo
        {
            get;
            set;
        }

        public List<BldinfoModel> bldinfo
        {
            get;
            set;
        }
    }
    public class PayinfoModel
    {
        /// <summary>
        /// As the only constructor, it makes both values required when creating a payment.
        /// </summary>
        public PayinfoModel(string fund_pay_type, decimal fund_payamt)
        {
            this.fund_pay_type = fund_pay_type;
            this.fund_payamt = fund_payamt;
        }
        public string fund_pay_type
        {
            get;
            set;
        }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal fund_payamt
        {
            get;
            set;
        }
    }
}
