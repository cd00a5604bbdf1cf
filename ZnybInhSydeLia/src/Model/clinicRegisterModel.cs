/*
 * Wraps one clinic number, converted through GzXnhClass.Base64ToString at construction; the class
 * is internal to its assembly.
 */
namespace ZnybInhSydeLia.Model
{
    class clinicRegisterModel
    {
        /// <summary>
        /// 门诊号
        /// </summary>
        public string ClinicNo { get; set; }

        public clinicRegisterModel(string ClinicNo)
        {
            this.ClinicNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(ClinicNo);
        }
    }
}
