namespace ZnIfaYaoJi.Fyj成都宇享.Model
{
    /// <summary>
    /// One drug of the dispensing machine's suggested doses: the drug code as the prescription's xmbm
    /// holds it, and the vendor's dosage, which FrmRunShow offers as the converted xy_djl.
    /// </summary>
    public class FaYaoJiPeldaRiaDataModel
    {
        public string drugCode { get; set; }

        public decimal drugDosage { get; set; }
    }
}
