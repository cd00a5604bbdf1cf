/*
 * Defines the request and response envelopes for the prescription-flow service and the typed
 * models read from its responses. ChuFangInModel and ChuFangOutModel carry app id, timestamp,
 * encryption, signature and payload fields, and ChuFangOutModel also turns an encrypted string
 * into a typed model by decrypting it with ChuFangSm2Sm4Util.Sm4Decrypt and the app id and secret
 * held in ChuFangLiuZhuan, then deserializing the text. The remaining models are plain property
 * bags, and the three I71xx models share hiRxno.
 */
using System.Collections.Generic;
using SkqExtensions;
using ZnHisInterface.MyPage;

namespace Almenix.My医保电子处方流转.Model
{
    public class ChuFangInModel
    {
        public string appId { get; set; }
        public string version { get; set; }
        public string timestamp { get; set; }
        public string encType { get; set; }
        public string encData { get; set; }
        public string signType { get; set; }
        public string signData { get; set; }
    }
    /// <summary>
    /// Response envelope; besides the encryption and signature fields of the request it carries
    /// code, message, success and type.
    /// </summary>
    public class ChuFangOutModel
    {
        public int code { get; set; }
        public string appId { get; set; }
        public string timestamp { get; set; }
        public string encType { get; set; }
        public string signType { get; set; }
        public string signData { get; set; }
        public string encData { get; set; }
        public string message { get; set; }
        public bool success { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Decrypts the given string, not the encData property, then deserializes the plaintext to
        /// T with ToModel; if Sm4Decrypt reports failure it returns default(T), which is null for
        /// class types.
        /// </summary>
        public T GetEncData<T>(string outData)
        {
            if (Almenix.My医保电子处方流转.MyClass.ChuFangSm2Sm4Util.Sm4Decrypt(outData, Almenix.My医保电子处方流转.MyClass.ChuFangLiuZhuan._chuFangAppId, Almenix.My医保电子处方流转.MyClass.ChuFangLiuZhuan._chuFangAppSecret, out string data))
                return data.ToModel<T>();
            return default(T);
        }
    }
    /// <summary>
    /// Paged result whose own fields come from PageModel and whose data list holds I1350DataModel
    /// items.
    /// </summary>
    public class I1350Model : PageModel
    {
        /// <summary>
        /// 说明书
        /// </summary>
        public List<I1350DataModel> data { get; set; }
    }
    /// <summary>
    /// Drug instruction sections, each kept as free text in a string property.
    /// </summary>
    public class I1350InstructionsDataModel
    {
        /// <summary>
        /// 性状
        /// </summary>
        public string traits { get; set; }
        /// <summary>
        /// 成份
        /// </summary>
        public string ingredients { get; set; }
        /// <summary>
        /// 适应症
        /// </summary>
        public string indications { get; set; }
        /// <summary>
        /// 用法用量
        /// </summary>
        public string dosage { get; set; }
        /// <summary>
        /// 不良反应
        /// </summary>
        public string adverseReactions { get; set; }
        /// <summary>
        /// 禁忌
        /// </summary>
        public string taboo { get; set; }
        /// <summary>
        /// 注意事项
        /// </summary>
        public string precautions { get; set; }
        /// <summary>
        /// 药物相互作用
        /// </summary>
        public string interaction { get; set; }
        /// <summary>
        /// 孕产妇用药
        /// </summary>
        public string medicationForPregnantAndLactatingWomen { get; set; }
        /// <summary>
        /// 老年用药
        /// </summary>
        public string medicationForElderlyPatients { get; set; }
        /// <summary>
        /// 儿童用药
        /// </summary>
        public string medicationForChildren { get; set; }
        /// <summary>
        /// 药理毒理
        /// </summary>
        public string pharmacologyAndtoxicology { get; set; }
        /// <summary>
        /// 药物过量
        /// </summary>
        public string overdose { get; set; }
        /// <summary>
        /// 药代动力学
        /// </summary>
        public string pharmacokinetics { get; set; }
        /// <summary>
        /// 贮藏
        /// </summary>
        public string store { get; set; }
        /// <summary>
        /// 包装
        /// </summary>
        public string pack { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string validPeriod { get; set; }
        /// <summary>
        /// 执行标准
        /// </summary>
        public string executiveStandard { get; set; }
        /// <summary>
        /// 批准修订日期
        /// </summary>
        public string revisionDate { get; set; }
    }
    /// <summary>
    /// I7101Model, I7103Model and I7107Model all carry hiRxno; I7103Model adds rxStasCodg and
    /// rxStasName.
    /// </summary>
    public class I7101Model
    {
        public string rxTraceCode { get; set; }
        public string hiRxno { get; set; }
    }
    public class I7103Model
    {
        public string hiRxno { get; set; }
        public string rxStasCodg { get; set; }
        public string rxStasName { get; set; }
    }
    /// <summary>
    /// Besides hiRxno and setlTime it holds a list of I7107SeltdeltModel entries, which is null
    /// until set.
    /// </summary>
    public class I7107Model
    {
        public string hiRxno { get; set; }
        public string setlTime { get; set; }
        public List<I7107SeltdeltModel> seltdelts { get; set; }
    }
}
