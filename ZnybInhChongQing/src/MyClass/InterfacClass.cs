/*
 * Sends each request to SiInterface_hsf.dll. The request is wrapped in an InputDataModel,
 * serialized to JSON, passed to BUSINESS_HANDLE after a fresh INIT, and the reply parsed into an
 * OutputDataModel whose infcode decides success. The public Run, RunJs and RunDownFile all end in
 * the private string Run. That method shows a loading indicator around the native call, reports
 * problems through the Message() extension, and logs input and output to yb_log.
 */
using Almenix.Model;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using ZnHisInterface;
using ZnybInhChongQing.Model;

namespace ZnybInhChongQing.MyClass
{
    public class InterfacClass
    {
        [DllImport("SiInterface_hsf.dll", EntryPoint = "INIT")]
        extern static int INIT(StringBuilder pErrMsg);
        [DllImport("SiInterface_hsf.dll", EntryPoint = "BUSINESS_HANDLE")]
        extern static int BUSINESS_HANDLE(StringBuilder inputData, StringBuilder outputData);

        /// <summary>
        /// Returns true only when INIT returns 0. Otherwise any error text is shown, and the
        /// finally block logs the buffer content in every case.
        /// </summary>
        static bool Init()
        {
            StringBuilder error_info = new StringBuilder(2048);
            try
            {
                var rnt = INIT(error_info);
                if (rnt == 0)
                {
                    return true;
                }

                string content = error_info.ToStrTrim();
                if (!string.IsNullOrEmpty(content))
                {
                    ("医保初始化：" + content).Message();
                }
                return false;
            }
            catch (Exception ex)
            {
                ("系统初始化：" + ex.Message).Message();
                return false;
            }
            finally
            {
                MyYbPublic.LogWrite(error_info.ToStr(), @"\yb_log");
            }
        }

        static bool Run(string inData, out object output)
        {
            output = null;
            StringBuilder writeContent = new StringBuilder();
            try
            {
                // INIT is called before every request, not once. If it fails, nothing is sent and
                // output stays null.
                if (!Init())
                {
                    return false;
                }

                ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
                writeContent.AppendLine("【输入】：" + inData);
                // Both buffers start with a capacity of 10240 characters, and the native call
                // writes its reply into outputData.
                var inputData = new StringBuilder(1024 * 10);
                var outputData = new StringBuilder(1024 * 10);
                inputData.Append(inData);

                //调用动态链接库方法，返回 0 是正常执行（成功失败收到信息摘要里面判断），-1 为未加载通用接口库或配置文件， -2 为输入参数format不一致
                int result = BUSINESS_HANDLE(inputData, outputData);

                // The finally block stops the indicator again, so the exception path also clears
                // it.
                ZnLoadingClass.Stop();
                writeContent.AppendLine($"【输出 ({result})】：{outputData}");

                OutputDataModel outModel = outputData.ToStr().ToModel<OutputDataModel>();
                // Success depends only on infcode "0" in the reply, while the native return code
                // is logged but not checked. For example, result 0 with infcode "-1" returns
                // false.
                if (outModel.infcode == "0")
                {
                    output = outModel.output;
                    // A non-empty err_msg is still shown on success unless it is the literal text
                    // null, in any letter case.
                    if (!string.IsNullOrEmpty(outModel.err_msg) && outModel.err_msg.Trim().ToLower() != "null")
                    {
                        $"【医保后台（{outModel.infcode}）】：{outModel.err_msg}".Message();
                    }
                    return true;
                }
                else
                {
                    output = null;
                    $"【医保后台（{outModel.infcode}）】：{outModel.err_msg}".Message();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ex.ToStr().Message();
                return false;
            }
            finally
            {
                MyYbPublic.LogWrite(writeContent.ToStr(), @"\yb_log");
                ZnLoadingClass.Stop();
            }
        }

        public static bool RunDownFile(string infno, string sign_no, object input, string filePath, string insuplc_admdvs)
        {
            RunInModel inData = new RunInModel(infno, insuplc_admdvs, sign_no, input, null);

            // The msgid is discarded, and on failure no file is written.
            if (!Run(inData, out object outData, out _))
            {
                return false;
            }
            // The output is written as text via ToStr, overwriting any existing file at filePath.
            File.WriteAllText(filePath, outData.ToStr());
            return true;
        }

        public static bool Run(RunInModel inModel, out object outData, out string msgid)
        {
            // A null input becomes an empty anonymous object. msgid is taken from the built model
            // and is set even if the call then fails.
            InputDataModel inData = new InputDataModel(inModel.infno, inModel.insuplc_admdvs, inModel.sign_no, inModel.signtype, inModel.input ?? new { });

            msgid = inData.msgid;

            return Run(inData.ToJson(), out outData);
        }
        public static bool RunJs(RunInModel inModel, Almenix.MyClass.InterfaceMethod.Func_Authentication funcAuthentication, out object outData, out string msgid)
        {
            // RunJsModel may supply a replacement model, and that model is the one sent. When it
            // returns false, its out values are returned without calling Run.
            if (!Almenix.MyClass.AlmenixPublic.RunJsModel(inModel, funcAuthentication, out outData, out msgid, out RunInModel inModelNew))
            {
                return false;
            }
            else
            {
                return Run(inModelNew, out outData, out msgid);
            }
        }
    }
}
