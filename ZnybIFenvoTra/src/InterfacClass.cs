/*
 * Declares the native entry points of HISInterface.dll so the rest of the program can call the
 * medical-insurance exchange directly: registration, fee-detail upload, fee calculation and
 * cancellation, catalogue mapping, information downloads and transfer records. Every member is a
 * static extern P/Invoke stub marked CharSet.Ansi. Each string argument is marshalled as a
 * null-terminated ANSI copy that the native side only reads. Each StringBuilder is marshalled as a
 * writable ANSI buffer sized from its Capacity, which the DLL fills and the runtime copies back,
 * so callers must create each one large enough for the longest reply the call can give. Results
 * come back as an Int32 return code plus text in those buffers. Going by the member comments,
 * InitDLL must succeed first, and the settlement code taken from GetRecCode is the RecCode that
 * threads through registration, upload, calculation and cancellation.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ZnybIFenvoTra.MyClass
{
    /// <summary>
    /// Holds no state, and no instance is ever needed. Each signature must match its native export
    /// parameter for parameter, because arguments are passed by position and a mismatch in count or
    /// type shows up only at run time, not at compile time. No import sets CallingConvention or
    /// EntryPoint, so the platform default convention applies and the method name itself is the
    /// export name looked up in the DLL.
    /// </summary>
    public class InterfacClass
    {
        #region 基本接口
        ///<summary>
        ///<para>功能：初始化函数</para>
        ///<para>参数：无</para>
        ///<para>返回：=0失败，=1成功。</para>
        ///<para>说明：这是第一个被调用的函数，必须首先调用并成功</para>
        ///<para>调用：04</para>
        ///</summary>
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 InitDLL();


        ///<summary> 
        ///<para>功能：向参保统筹系统索取病人就诊结算编号</para>
        ///<para>参数：outStringBuilder 返回结果 {前面17个字符为日期-时间格式使用  比如：2008年9月3日 15时45分50秒 为：20080903T154550 格式（共17个字符位）紧跟着17个字符位后面是结算编号}</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 GetRecCode(StringBuilder outStringBuilder); 

        ///<summary> 
        ///<para>功能：获取人员基本信息</para>
        ///<para>参数：inStringBuilder 医疗保险类别编码,0 在职 或 1 离退休, "-1"为不限制类型;outStringBuilder 返回结果 {最大长度：6953字节}</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 GetPersonInfo(string inStringBuilder, StringBuilder outStringBuilder);


        /// <summary>
        /// Handles every registration variant through RegType, and the RecCode comment shows that
        /// its meaning changes with that code. Unneeded arguments must still be supplied in
        /// position. Because nearly every argument is a string, swapping two neighbours compiles
        /// and marshals without complaint, and only the exchange sees the wrong data. InpatCount is
        /// passed by reference so the DLL can write the admission count back into the caller's
        /// variable, and ErrorMsg is the buffer that receives the failure text.
        /// </summary>
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 InpatReg(
                                            Int32 RegType,          //0：住院登记 1：入离院登记 2：纯出院登记 3：撤消登记 4：撤消出院 5: 撤消入院登记 6:撤消住院登记
                                            string RecCode,         //住院登记时，为参保统筹系统返回的就诊结算编号；入离院登记，出院登记时，为入院登记时生成的就诊结算编号；撤消登记时，为参保统筹系统返回的就诊结算编号
                                            string PersonNo,        //人员编号(参保登记号)
                                            string DiseaseNo1,      //病种编号1(因病种和病种的评定日期有关，故这里不采用病种名称,可通过病种项目列表获得对应编号和名称)
                                            string DiseaseNo2,      //病种编号2
                                            string DiseaseNo3,      //病种编号3
                                            string RegDate,         //入院登记日期
                                            string InpatOperator,   //登记操作员
                                            string LeaveDate,       //出院登记日期
                                            string LeaveOperator,   //出院操作员
                                            string department,      //出入院科室
                                            string marriage,        //婚姻状况
                                            Int32 transfer,         //是否转院(0表示正常住院,1表示转院,2表示转入)有进行住院登记时，可通过接口下载转院登记号，转出：住院登记之前调此功能；转入：住院登记的时候调此功能传入转院登记号）
                                            string transferNO,      //转院登记号（0表示正常住院,1表示转院,2表示转入）
                                            string LDiseaseNo1,     //出院诊断编码1
                                            string LdiseaseNo2,     //出院诊断编码2
                                            string LdiseaseNo3,     //出院诊断编码3
                                            string Disease1,        //出院诊断名称1
                                            string Disease2,        //出院诊断名称2
                                            string Disease3,        //出院诊断名称3
                                            string LDisease1,       //住院诊断名称1
                                            string Ldisease2,     //住院诊断名称2
                                            string Ldisease3,     //住院诊断名称3
                                            string LReason,         //离院原因
                                            string InHosNO,			//住院号
                                            string BedNO,			//床号
                                            ref Int32 InpatCount,   //返回 参保人住院次数
                                            StringBuilder ErrorMsg );//返回 错误信息
        

                             
        
        ///<summary> 
        ///<para>功能：单项费用明细信息上传</para>
        ///<para>备注：可使用 GetNotFeeDetail传入就诊结算编号和停止日期作为条件先查询是否有此费用明细信息 </para> 
        ///<para>      使用此接口上传费用明细时，务必检查返回值是否成功，如此条明细上传不成功则转调ExpenseCalcDE进行   </para> 
        ///<para>      费用计算时会返回费用总明细条数不相符的提示信息而导致结算失败，请务必放入debug目录的log文件    </para> 
        ///<para>      保证数据上传完整后再调ExpenseCalcDE 进行计算 </para> 
        ///<para>      接口：020302  </para> 
        ///<para>备注：使用前检查自己产生的药品代码和项目名称、内部规格等与医保下载的药品代码是否一致，不一致的必须有药品对码   </para> 
        ///<para>        的操作，一一对应 </para> 
        ///<para>（药品对码功能暂未开放）   </para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 WriteFeeDetail(
                                                  string RecCode,      //住院登记时，为参保统筹系统返回的就诊结算编号
                                                  string CenterCode,   //项目代码(本地医院,可通过对照表与项目代码对错应的统筹项目代码,方便医院患者共用项目代码)
                                                  string ItemName,     //项目名称(本地医院)
                                                  string InternalCode, //项目内部规格(本地医院)
                                                  string InternalName, //项目内部名称(本地医院)
                                                  string spec,         //项目内部规格(统筹项目规格)
                                                  string DoseType,     //剂型（药品独写）
                                                  double UnitPrice,    //单价（药品独写）
                                                  double Quantity,     //数量(药品个数，诊疗次数)
                                                  double Amount,       //合计费用(药品总金额，诊疗费用)
                                                  double Dosage,       //计量(药品剂量)
                                                  string Frequency,    //使用次数
                                                  string Usage,        //用法
                                                  string Operator,     //收款操作员
                                                  string OpDate,       //操作日期
                                                  Int32 FeeType,       //0:药品，1:诊疗服务
                                                  string FormularyNo,  //剂型代码
                                                  string Doctor,       //开单医生
                                                  string Compound,     //配方方式
                                                  StringBuilder ErrorMsg );   //返回 错误信息
                              
        

        ///<summary> 
        ///<para>功能：费用计算</para>
        ///<para>参数：RecCode确定是哪个人的费用计算</para> 
        ///<para>      ExpenseType; 0 表示为时间段统一计算费用，不保存报销费用明细</para>
        ///<para>         其他值表示保存数据库</para>
        ///<para>      DataBuffer	   费用计算结果</para>
        ///<para>      接口：020303</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet=CharSet.Ansi)]
        public static extern Int32 ExpenseCalc
        ( 
           string RecCode,          //住院登记时，为参保统筹系统返回的就诊结算编号
           Int32 InpatType,			//类别编码，参考【参保地区经办机构基础数据下载】
           Int32 ExpenseType,       //结算类型    0: 门诊结算，2：门诊日常费，4：住院结算，7：中途结算，9:门诊挂账，10:电子支付平台,5:保险公司
                                    //            14:危疾补助,19:大病医疗,183:乙肝门诊医疗付款，184：艾滋病医疗付款,185：儿童免费医疗付款,186:血吸虫定点医院回收款,187:意外伤害申报
                                    //           -4:定点内结算，-5:定点转诊结算
           string Operator,			//医生代码
           string ExpenseDate, //费用计算日期,YYYYMMDD,
           string RegDate,             //入院登记时间,YYYYMMDD
           string LeaveDate,           //出院登记时间,YYYYMMDD
           string DiseaseNo1,           //病种代码1
           string LDiseaseNo1,          //出院病种代码1
           string BillNo,			// 单据号
           double HomePay,			//本人帐户余额
           Int32  CalcType,			// 0 正常计算 1本金计算
           StringBuilder DataBuffer //[out:	输出]费用计算结果
        ); 
                                        

        ///<summary> 
        ///<para>功能：费用申请</para>
        ///<para>备注：当医院病人资金紧张时，可申请退还统筹金额，在单位限定比例内</para> 
        ///<para>      医保机构将退退统筹金额加到统筹支付额中      </para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 Expensereq( 
           string RecCode,          //住院登记时，为参保统筹系统返回的就诊结算编号
           Int32 ExpenseType,       //申请资金类型，0 住院，1 门诊
           StringBuilder DataBuffer //返回xml数据（这里只返回申请成功与否）
        );


        ///<summary> 
        ///<para>功能：取消结算</para>
        ///<para>备注：结算取消必须与上一次相同否则取消产生问题，调本DLL后应把HOS_ZT</para> 
        ///<para>      字段置为B（已结算病人挂账后取消结算） L（已结算病人离休状态下取消结算）</para> 
        ///<para>      D（已结算病人定点医院离休状态下取消结算）</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 CancelSettleFee
        (
          string RecCode,          //住院登记时，为参保统筹系统返回的就诊结算编号
          string CompensateNO,     //送费用后赔偿编号
          Int32 InpatType,			//住院类型(参考基础数据下载中的参保人员附加属性中类别编码)
          string Operator,			//操作员
          StringBuilder DataBuffer //返回xml数据（这里只返回取消成功与否）
        );


        ///<summary> 
        ///<para>功能：取得费用信息</para>
        ///<para>接口：020305</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 GetNotFeeDetail(string RecCode, string CompensateNO, StringBuilder DataBuffer);
                                            
        ///<summary> 
        ///<para>功能：费用取消</para>
        ///<para>备注：当结算失败后，医院取消已传的费用，并可实现重传</para> 
        ///<para>接口：020309</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 CancelFee
        (
            string RecCode,          //住院登记时，为参保统筹系统返回的就诊结算编号
            Int32 InpatType,        //住院类型(参考基础数据下载中的参保人员附加属性中类别编码)
            StringBuilder DataBuffer //[out:	输出]返回XML数据,完整正确下传，返回0：取消成功；
        );

        ///<summary> 
        ///<para>功能: 处理diseasestring返回StringBuilder</para>
        ///<para>备注：GetDiseaseMsg，AuditCostDisease，AuditCostYes调用本功能</para> 
        ///<para>      来截取出适合vb的字符串</para> 
        ///<para>接口：None</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 GetPosValue
        (		
            Int32 Pos,				//返回的数取段，以 分开
            string SourceString, //要取参数的StringBuilder
            StringBuilder DataBuffer
        ); 

        ///<summary> 
        ///<para>功能：批量费用明细信息上传</para>
        ///<para>备注：使用BatchFeeDetailPrepare函数准备数据，</para> 
        ///<para>      使用BatchFeeDetail一次性提交准备好的数据</para> 
        ///<para>接口：020304</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 BatchFeeDetailPrepare(
                                        string RecCode,      //住院登记时，为参保统筹系统返回的就诊结算编号
                                        string CenterCode,   //项目代码(本地医院,可通过对照表与项目代码对错应的统筹项目代码,方便医院患者共用项目代码)
                                        string ItemName,     //项目名称(本地医院)
                                        string InternalCode, //项目内部规格(本地医院)
                                        string InternalName, //项目内部名称(本地医院)
                                        string spec,         //项目内部规格(统筹项目规格)
                                        string DoseType,     //剂型（药品独写）
                                        double UnitPrice,    //单价（药品独写）
                                        double Quantity,     //数量(药品个数，诊疗次数)
                                        double Amount,       //合计费用(药品总金额，诊疗费用)
                                        double Dosage,       //计量(药品剂量)
                                        string Frequency,    //使用次数
                                        string Usage,        //用法
                                        string Operator,     //收款操作员
                                        string OpDate,       //操作日期
                                        Int32 FeeType,       //0:药品，1:诊疗服务
                                        string FormularyNo,  //剂型代码
                                        string Doctor,       //开单医生
                                        string Compound,  //配方方式
                                        StringBuilder ErrorMsg//返回 错误信息
                                        ); 

        ///<summary> 
        ///<para>功能：批量费用明细上传</para>
        ///<para>参数：DataBuffer [out:XML返回参数]，接口：020304</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 BatchFeeDetail(string RecCode, StringBuilder DataBuffer);

        ///<summary> 
        ///<para>功能：费用上传失败恢复</para>
        ///<para>备注： 费用上传失败后，调用此功能删除医院本地</para> 
        ///<para>      数据库中的待上传数据，以便医院病人可重    </para> 
        ///<para>      新进行费用上传                            </para> 
        ///<para>接口：020310      </para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 DeleteLocalFeeDetail(string RecCode, StringBuilder DataBuffer);


        ///<summary> 
        ///<para>功能：申报挂网药品与本医院药品目录对照。</para>
        ///<para>备注：HisCode需惟一</para> 
        ///<para>接口：030201</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 ApplyItemContras(
                                string HisCode,				//医院基本药品代码
                                string HisName,				//医院基本药品名称
                                string HisSort,				//类别名称
                                string HisSpec,				//规格
                                string HisType,				//剂型
                                double HisInPrice,			//医院进价
                                double HisRetailPrice,		//医院零售价格
                                string HisProducingArea,	//生产地
                                string HisUse,				//使用状态
                                string HisOperator,			//操作人
                                string HisOperatorDate,		//操作时间
                                string CenterCode,          //统筹代码
                                StringBuilder DataBuffer			//xml数据

                                );

        ///<summary> 
        ///<para>功能：药品与城镇医保药品目录对照情况查询。</para>
        ///<para>当HisSort为空时，就不去掉本级医院本次审核通过或审核未通过的数据</para> 
        ///<para>当HisSort不为空，可以根据需求取出所有对照记录</para> 
        ///<para>HisSort参见审核结果--说明</para>
        ///<para>接口：030202</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 GetContrasResult(string HisCode,
                                string HisSort,
                                StringBuilder DataBuffer//返回xml数据
                                );

        #region 特殊疾病
        ///<summary> 
        ///<para>功能： 判断普通门诊特定病种是否包含该病种(糖尿病门诊特定病种"250.00")</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 SameDiseaseJudge(string RecCode,
                                StringBuilder DataBuffer);
                                

        ///<summary> 
        ///<para>功能：判断与住院特定病种对应ICD代码</para>
        ///<para>ICD代码见参保统筹系统标准代码2.6.1.4</para>
        ///<para>ICD代码：普通（不带'.'）</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 InputJudge(string RecCode,
                                string InputResult,
                                StringBuilder DataBuffer);
        #endregion
        #endregion



        #region 工伤
        ///<summary> 
        ///<para>功能： 费用明细上传（实验版）</para>
        ///<para>备注：支持对项目类别等细化为工伤类各自独特的类别名称</para> 
        ///<para>接口：020307         </para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 WriteFeeDetail_2(
                                                    string RecCode,     //住院登记时，为参保统筹系统返回的就诊结算编号
                                                    string CenterCode,  //项目代码(本地医院,可通过对照表与项目代码对错应的统筹项目代码,方便医院患者共用项目代码)
                                                    string ItemName,    //项目名称(本地医院)
                                                    string InternalCode,//项目内部规格(本地医院)
                                                    string InternalName,//项目内部名称(本地医院)
                                                    string spec,        //项目内部规格(统筹项目规格)
                                                    string DoseType,    //剂型（药品独写）
                                                    double UnitPrice,   //单价（药品独写）
                                                    double Quantity,    //数量(药品个数，诊疗次数)
                                                    double Amount,      //合计费用(药品总金额，诊疗费用)
                                                    double Dosage,      //计量(药品剂量)
                                                    string Frequency,   //使用次数
                                                    string Usage,       //用法
                                                    string Operator,    //收款操作员
                                                    string OpDate,      //操作日期
                                                    Int32 FeeType,      //0:药品，1:诊疗服务
                                                    string FormularyNo, //剂型代码
                                                    string Doctor,      //开单医生
                                                    string Compound,    //配方方式
                                                    string RtnValue,    //医院返回值
                                                    StringBuilder ErrorMsg //返回 错误信息
                                                    );

        ///<summary> 
        ///<para>功能： 工伤项目字典库上传</para>
        ///<para>接口：010701</para> 
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 UpdateMLB(StringBuilder DataBuffer);
        #endregion



        #region 新农合
        ///<summary> 
        ///<para>功能： 住院离院登记</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 InpatLeaveAffirm
        (
            Int32 PeopType,
            string RecCode,
            string LeaveDate,
            string LeaveOperator,
            string department,
            string LDiseaseNo1,
            string LdiseaseNo2,
            string LdiseaseNo3,
            string LDisease1,
            string LDisease2,
            string Ldisease3,
            string Lreason,
            string Memo,
            string Fee,
            string sObligate1,
            string sObligate2,
            string sObligate3,
            StringBuilder ErrorMsg
        );

        /// <summary>
        /// Takes the same leading PeopType and RecCode as InpatLeaveAffirm above, adds an operator
        /// string and three sObligate strings that go to the DLL as read-only copies, and returns
        /// any failure text in ErrorMsg.
        /// </summary>
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 InpatUnLeaveAffirm
        (
            Int32 PeopType,
            string RecCode,
            string sOperator,
            string sObligate1,
            string sObligate2,
            string sObligate3,
            StringBuilder ErrorMsg
        );
        #endregion
	 	


        #region 市内异地
        ///<summary> 
        ///<para>功能：医院级别分类信息下载</para>
        ///<para>参数：BBDH 医保中心的版本号 YYYYMMDD格式</para>
        ///<para>接口：010401</para>
        ///<para>备注：依据行政区域代码进行下载，芜湖、铜陵都是8字符的行政区域代码（前6个为市、县行政区县代码）</para>
        ///<para>								  而黄山、阜阳是6字符的代码</para>
        ///<para>       芜湖、铜陵下载数据时后2个字符赋“00”</para>
        ///<para>	   黄山、阜阳下载数据是对应原样赋值</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 getGradeList(string BBDH, StringBuilder DataBuffer);

        // 功能：单病种起付段指标信息维护
        // 接口： 020904
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 InpatDiagnosisUpdate
        (
            string RecCode,
            string Stature,
            string Weight,
            string TreatCode,
            string Icdno,
            string IcdName,
            string Obligate1,
            string Obligate2,
            string Obligate3,
            string Obligate4,
            string Obligate5,
            StringBuilder ErrorMsg
        );
        #endregion

        #region 就诊及费用信息

        ///<summary> 
        ///<para>功能：参保住院病人诊断信息查询</para>
        ///<para>备注：市下载区县就诊信息。接口号：050101</para> 
        /// <para>参数："200905" 要下载哪个年月的数据</para> 
        ///<para>说明：已经有的原样覆盖，没有的插入。XML数据</para>
        ///</summary> 
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 DownTreat(string sYear, StringBuilder DataBuffer);


       #region 异地购药明细下载
       ///<summary> 
       ///<para>功能：异地购药明细下载</para>
       ///<para>说明：接口号：050701</para>
       ///</summary>   
       [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
       public static extern Int32 GetFeeDetail(string RecCode, string CompensateNO, StringBuilder DataBuffer);       
       #endregion


       #region 下载定点医院参保病人费用信息
       ///<summary> 
       ///<para>功能：下载定点医院参保病人费用信息</para>
       ///<para>说明：050706</para>
       ///</summary>   
       [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
       public static extern Int32 GetGatherFee(string Jzid, StringBuilder DataBuffer);    

        #endregion


       #region 参保病人特定时间费用信息下载
       ///<summary> 
       ///<para>功能：参保病人特定时间费用信息下载</para>
       ///<para>说明：050707</para>
       ///</summary>   
       [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
       public static extern Int32 GetTimeIntervalFee(string StartTime, string EndTime, string JZZH, string JSLX, StringBuilder DataBuffer);    
       #endregion


       #region 转诊转院信息上传
       ///<summary> 
       ///<para>功能：转诊转院信息上传</para>
       ///<para>说明：050102</para>
       ///</summary>   
       [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
       public static extern Int32 TransferInfoUpdate
       (
           string RecCode,
           string transferNO,  //登记号
           string transferDate,
           string Obligate1,
           string Obligate2,
           string Obligate3,
           string Obligate4,
           string Obligate5,
           StringBuilder ErrorMsg
       );       
       #endregion


       #region 普通住院病人特病（慢性疾病）信息下载
       ///<summary> 
       ///<para>功能：普通住院病人特病（慢性疾病）信息下载</para>
       ///<para>备注：门诊特定病取ICD前缀mz_mzzd里面ICD的前3位带点和后3位不带点</para> 
       ///<para>说明：050103</para>
       ///</summary>   
       [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
       public static extern Int32 GetChronicName(string sPeopCode, string Obligate1, string Obligate2, string Obligate3, string Obligate4, string Obligate5, StringBuilder DataBuffer);
        #endregion


        /// <summary>
        /// PicPath is a plain input string, not a buffer, so the DLL receives only the path text.
        /// ErrorMSG is the only writable argument; RecCode and the five sObligate strings are
        /// read-only ANSI copies.
        /// </summary>
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 GetGpyPic(string RecCode, string sObligate1, string sObligate2 ,string sObligate3,string sObligate4 ,string sObligate5 ,string PicPath,StringBuilder ErrorMSG);

       #region 院内药品一对多对照信息	下载门诊特殊病种对应院内药	
       ///<summary> 
       ///<para>功能：市内慢性病数据下载</para>
       ///<para>备注：下载门诊特殊病种在医院的编码</para> 	
       ///<para>说明：已经有的原样覆盖，没有的插入。050104</para> 
       ///</summary>   
       [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
       public static extern Int32 GetChronicICD(string sYear, string Obligate1, string Obligate2, string Obligate3, string Obligate4, string Obligate5, StringBuilder DataBuffer);
       #endregion
        #endregion


        #region 云客户端接口
        ///<summary> 
        ///<para>功能：下载定点医院代码</para>
        ///<para>备注：云客户端接口</para> 
        ///<para>说明：已经有的原样覆盖，没有的插入。</para>
        ///</summary>   
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 downHospitals(string updateTime, string obligateOne, string obligateTwo, string obligateThree, string obligateFour, string obligateFive, StringBuilder DataBuffer);


        ///<summary> 
        ///<para>功能：上传转入转出医保登记号</para>
        ///<para>备注：月报上传需要的接口</para> 
        ///<para>说明：1转入上传 2转出上传</para>
        ///</summary>   
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 uploadTransfer(string truncode, string stype, string memberno, string idcardno, string name, string sex,
                            string birthday, string bookno, string telphone, string turntype, string icdcode, string icdname, string turndate,
                            string fromhospitalcode, string fromhospitalname, string tohospitalcode, string tohospitalname, string tohospitallevel,
                            string tohospitalteclevel, string leavedateoflasttime, string outofficeoflasttime, string icdcodeoflasttime, string icdnameoflasttime,
                            string doctorname, string remark, string obligateOne, string obligateTwo, string obligateThree, string obligateFour, string obligateFive, StringBuilder ErrorMSG);


        ///<summary> 
        ///<para>功能：取消转入转出登记号</para>
        ///</summary>   
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 cancelTransfer(string truncode, string memberno, string obligateOne, string obligateTwo, string obligateThree, string obligateFour, string obligateFive, StringBuilder ErrorMSG);
        


        ///<summary> 
        ///<para>功能：下载转入转出医保登记号信息</para>
        ///</summary>   
        [DllImport(@"HISInterface.dll", CharSet = CharSet.Ansi)]
        public static extern Int32 downloadTransfer(string inorout, string truncode, string memberno, string startturndate, string endturndate, string obligateOne, string obligateTwo, string obligateThree, string obligateFour, string obligateFive, StringBuilder DataBuffer);

        #endregion
    }
}
