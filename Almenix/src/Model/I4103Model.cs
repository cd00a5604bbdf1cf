using System.Collections.Generic;

namespace Almenix.Model
{
    /// <summary>
    /// Each property name is a JSON key, so renaming one breaks binding. A list stays null, not
    /// empty, when its section is missing.
    /// </summary>
    public class I4103Model
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        public I4103DataSetlinfo setlinfo { get; set; }

        /// <summary>
        /// Payment lines follow the same rule: null when the section is absent.
        /// </summary>
        public List<I4103DataPayinfo> payinfo { get; set; }

        /// <summary>
        /// 门诊门特信息
        /// </summary>
        public List<I4103DataOpspdiseinfo> opspdiseinfo { get; set; }

        /// <summary>
        /// 诊断信息
        /// </summary>
        public List<I4103DataDiseinfo> diseinfo { get; set; }

        /// <summary>
        /// 费用明细
        /// </summary>
        public List<I4103DataIteminfo> iteminfo { get; set; }

        /// <summary>
        /// 手术操作信息
        /// </summary>
        public List<I4103DataOprninfo> oprninfo { get; set; }

        /// <summary>
        /// ICU信息
        /// </summary>
        public List<I4103DataIcuinfo> icuinfo { get; set; }

        /// <summary>
        /// 床位信息
        /// </summary>
        public List<I4103DataBldinfo> bldinfo { get; set; }
    }
}
