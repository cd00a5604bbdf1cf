namespace Almenix.UpLoad进销存上传.Model
{
    /// <summary>
    /// One row of the 3508 reply (库存信息查询), as FrmJxc商品进销存查询 shows it.
    /// </summary>
    public class Jxc3508Model
    {
        /// <summary>机构商品库存流水号</summary>
        public string medinsProdInvNo { get; set; }
        /// <summary>医疗目录编码</summary>
        public string medListCodg { get; set; }
        /// <summary>医药机构目录编码</summary>
        public string medinsListCodg { get; set; }
        /// <summary>医药机构目录名称</summary>
        public string medinsListName { get; set; }
        /// <summary>机构批次流水号</summary>
        public string fixmedinsBchno { get; set; }
        /// <summary>生产批号</summary>
        public string manuLotnum { get; set; }
        /// <summary>库存数量</summary>
        public string invCnt { get; set; }
        /// <summary>库存日期</summary>
        public string invdate { get; set; }
        /// <summary>生产日期</summary>
        public string manuDate { get; set; }
        /// <summary>有效期止</summary>
        public string expyEnd { get; set; }
        /// <summary>经办人姓名</summary>
        public string opterName { get; set; }
        /// <summary>数据唯一记录号</summary>
        public string rid { get; set; }
        /// <summary>目录特项标志</summary>
        public string listSpItemFlag { get; set; }
        /// <summary>处方药标志</summary>
        public string rxFlag { get; set; }
        /// <summary>拆零标志</summary>
        public string trdnFlag { get; set; }
        /// <summary>备注</summary>
        public string memo { get; set; }
        /// <summary>数据更新时间</summary>
        public string updtTime { get; set; }
        /// <summary>统筹区编号</summary>
        public string poolareaNo { get; set; }
        /// <summary>机构编号</summary>
        public string fixmedinsCode { get; set; }
        /// <summary>创建机构编号</summary>
        public string crteOptinsNo { get; set; }
        /// <summary>数据创建时间</summary>
        public string crteTime { get; set; }
        /// <summary>创建人姓名</summary>
        public string crterName { get; set; }
        /// <summary>创建人ID</summary>
        public string crterId { get; set; }
        /// <summary>经办机构编号</summary>
        public string optinsNo { get; set; }
        /// <summary>经办时间</summary>
        public string optTime { get; set; }
        /// <summary>经办人ID</summary>
        public string opterId { get; set; }
        /// <summary>有效</summary>
        public string valiFlag { get; set; }
    }
    /// <summary>
    /// One row of the 3509 reply (库存变更信息查询), as FrmJxc商品进销存查询 shows it.
    /// </summary>
    public class Jxc3509Model
    {
        /// <summary>机构商品库存变更流水号</summary>
        public string medinsProdInvChgNo { get; set; }
        /// <summary>医疗目录编码</summary>
        public string medListCodg { get; set; }
        /// <summary>医药机构目录编码</summary>
        public string medinsListCodg { get; set; }
        /// <summary>医药机构目录名称</summary>
        public string medinsListName { get; set; }
        /// <summary>机构批次流水号</summary>
        public string fixmedinsBchno { get; set; }
        /// <summary>库存变更类型</summary>
        public string invChgType { get; set; }
        /// <summary>数量</summary>
        public string cnt { get; set; }
        /// <summary>单价</summary>
        public string pric { get; set; }
        /// <summary>目录特项标志</summary>
        public string listSpItemFlag { get; set; }
        /// <summary>库存变更时间</summary>
        public string invChgTime { get; set; }
        /// <summary>库存变更人</summary>
        public string invChgOpterName { get; set; }
        /// <summary>处方药标志</summary>
        public string rxFlag { get; set; }
        /// <summary>拆零标志</summary>
        public string trdnFlag { get; set; }
        /// <summary>备注</summary>
        public string memo { get; set; }
        /// <summary>数据唯一记录号</summary>
        public string rid { get; set; }
        /// <summary>机构编号</summary>
        public string fixmedinsCode { get; set; }
        /// <summary>经办时间</summary>
        public string optTime { get; set; }
        /// <summary>经办人ID</summary>
        public string opterId { get; set; }
        /// <summary>数据更新时间</summary>
        public string updtTime { get; set; }
        /// <summary>统筹区编号</summary>
        public string poolareaNo { get; set; }
        /// <summary>创建机构编号</summary>
        public string crteOptinsNo { get; set; }
        /// <summary>创建人姓名</summary>
        public string crterName { get; set; }
        /// <summary>创建人ID</summary>
        public string crterId { get; set; }
        /// <summary>经办机构编号</summary>
        public string optinsNo { get; set; }
        /// <summary>经办人姓名</summary>
        public string opterName { get; set; }
        /// <summary>数据创建时间</summary>
        public string crteTime { get; set; }
        /// <summary>有效</summary>
        public string valiFlag { get; set; }
    }
    /// <summary>
    /// One row of the 3510 reply (采购信息查询), as FrmJxc商品进销存查询 shows it.
    /// </summary>
    public class Jxc3510Model
    {
        /// <summary>机构商品采购流水号</summary>
        public string medinsProdPurcNo { get; set; }
        /// <summary>医疗目录编码</summary>
        public string medListCodg { get; set; }
        /// <summary>医药机构目录编码</summary>
        public string medinsListCodg { get; set; }
        /// <summary>医药机构目录名称</summary>
        public string medinsListName { get; set; }
        /// <summary>机构批次流水号</summary>
        public string fixmedinsBchno { get; set; }
        /// <summary>最终成交单价</summary>
        public string finlTrnsPric { get; set; }
        /// <summary>批准文号</summary>
        public string aprvno { get; set; }
        /// <summary>生产批号</summary>
        public string manuLotnum { get; set; }
        /// <summary>生产日期</summary>
        public string manuDate { get; set; }
        /// <summary>有效期止</summary>
        public string expyEnd { get; set; }
        /// <summary>采购/退货数量</summary>
        public string purcRetnCnt { get; set; }
        /// <summary>随货单号</summary>
        public string dyntNo { get; set; }
        /// <summary>供货商名称</summary>
        public string splerName { get; set; }
        /// <summary>供应商许可证号</summary>
        public string splerPmtno { get; set; }
        /// <summary>生产企业名称</summary>
        public string prodentpName { get; set; }
        /// <summary>采购发票号</summary>
        public string purcInvoNo { get; set; }
        /// <summary>采购发票编码</summary>
        public string purcInvoCodg { get; set; }
        /// <summary>商品退货标志</summary>
        public string prodRetnFlag { get; set; }
        /// <summary>商品赠送标志</summary>
        public string prodGeayFlag { get; set; }
        /// <summary>目录特项标志</summary>
        public string listSpItemFlag { get; set; }
        /// <summary>处方药标志</summary>
        public string rxFlag { get; set; }
        /// <summary>采购/退货入库时间</summary>
        public string purcRetnStoinTime { get; set; }
        /// <summary>采购/退货经办人姓名</summary>
        public string purcRetnOpterName { get; set; }
        /// <summary>数据唯一记录号</summary>
        public string rid { get; set; }
        /// <summary>备注</summary>
        public string memo { get; set; }
        /// <summary>机构编号</summary>
        public string fixmedinsCode { get; set; }
        /// <summary>数据更新时间</summary>
        public string updtTime { get; set; }
        /// <summary>数据创建时间</summary>
        public string crteTime { get; set; }
        /// <summary>统筹区编号</summary>
        public string poolareaNo { get; set; }
        /// <summary>创建机构编号</summary>
        public string crteOptinsNo { get; set; }
        /// <summary>创建人姓名</summary>
        public string crterName { get; set; }
        /// <summary>创建人ID</summary>
        public string crterId { get; set; }
        /// <summary>经办机构编号</summary>
        public string optinsNo { get; set; }
        /// <summary>经办人姓名</summary>
        public string opterName { get; set; }
        /// <summary>经办时间</summary>
        public string optTime { get; set; }
        /// <summary>经办人ID</summary>
        public string opterId { get; set; }
        /// <summary>有效</summary>
        public string valiFlag { get; set; }
    }
    /// <summary>
    /// One row of the 3511 reply (销售信息查询), as FrmJxc商品进销存查询 shows it.
    /// </summary>
    public class Jxc3511Model
    {
        /// <summary>机构商品销售流水号</summary>
        public string medinsProdSelNo { get; set; }
        /// <summary>医疗目录编码</summary>
        public string medListCodg { get; set; }
        /// <summary>医药机构目录编码</summary>
        public string medinsListCodg { get; set; }
        /// <summary>医药机构目录名称</summary>
        public string medinsListName { get; set; }
        /// <summary>机构批次流水号</summary>
        public string fixmedinsBchno { get; set; }
        /// <summary>人员姓名</summary>
        public string psnName { get; set; }
        /// <summary>人员编号</summary>
        public string psnNo { get; set; }
        /// <summary>人员证件类型</summary>
        public string psnCertType { get; set; }
        /// <summary>证件号码</summary>
        public string certno { get; set; }
        /// <summary>销售/退货经办人姓名</summary>
        public string selRetnOpterName { get; set; }
        /// <summary>销售/退货时间</summary>
        public string selRetnTime { get; set; }
        /// <summary>销售/退货数量</summary>
        public string selRetnCnt { get; set; }
        /// <summary>生产批号</summary>
        public string manuLotnum { get; set; }
        /// <summary>最终成交单价</summary>
        public string finlTrnsPric { get; set; }
        /// <summary>生产日期</summary>
        public string manuDate { get; set; }
        /// <summary>有效期止</summary>
        public string expyEnd { get; set; }
        /// <summary>结算ID</summary>
        public string setlId { get; set; }
        /// <summary>医保费用结算类型</summary>
        public string hiFeesetlType { get; set; }
        /// <summary>电子监管编码</summary>
        public string elecSupnCodg { get; set; }
        /// <summary>开单医师姓名</summary>
        public string bilgDrName { get; set; }
        /// <summary>开单医师证件号码</summary>
        public string prscDrCertno { get; set; }
        /// <summary>开单医师证件类型</summary>
        public string prscDrCertType { get; set; }
        /// <summary>药师执业资格证号</summary>
        public string pharPracCertNo { get; set; }
        /// <summary>药师证件类型</summary>
        public string pharCertType { get; set; }
        /// <summary>药师证件号码</summary>
        public string pharCertno { get; set; }
        /// <summary>药师姓名</summary>
        public string pharName { get; set; }
        /// <summary>数据唯一记录号</summary>
        public string rid { get; set; }
        /// <summary>目录特项标志</summary>
        public string listSpItemFlag { get; set; }
        /// <summary>处方药标志</summary>
        public string rxFlag { get; set; }
        /// <summary>拆零标志</summary>
        public string trdnFlag { get; set; }
        /// <summary>有效</summary>
        public string valiFlag { get; set; }
        /// <summary>备注</summary>
        public string memo { get; set; }
        /// <summary>经办时间</summary>
        public string optTime { get; set; }
        /// <summary>统筹区编号</summary>
        public string poolareaNo { get; set; }
        /// <summary>数据创建时间</summary>
        public string crteTime { get; set; }
        /// <summary>数据更新时间</summary>
        public string updtTime { get; set; }
        /// <summary>机构编号</summary>
        public string fixmedinsCode { get; set; }
        /// <summary>创建机构编号</summary>
        public string crteOptinsNo { get; set; }
        /// <summary>创建人姓名</summary>
        public string crterName { get; set; }
        /// <summary>创建人ID</summary>
        public string crterId { get; set; }
        /// <summary>经办人ID</summary>
        public string opterId { get; set; }
        /// <summary>经办机构编号</summary>
        public string optinsNo { get; set; }
        /// <summary>经办人姓名</summary>
        public string opterName { get; set; }
    }
    /// <summary>
    /// One row of the 3512 reply (商品追溯码查询), as FrmJxc商品进销存查询 shows it.
    /// </summary>
    public class Jxc3512Model
    {
        /// <summary>医疗目录编码</summary>
        public string medListCodg { get; set; }
        /// <summary>目录编码</summary>
        public string medinsListCodg { get; set; }
        /// <summary>目录名称</summary>
        public string medinsListName { get; set; }
        /// <summary>批次流水号</summary>
        public string fixmedinsBchno { get; set; }
        /// <summary>追溯码</summary>
        public string drugTracCodg { get; set; }
        /// <summary>定点机构编号</summary>
        public string fixmedinsCode { get; set; }
        /// <summary>有效</summary>
        public string valiFlag { get; set; }
        /// <summary>经办人ID</summary>
        public string opterId { get; set; }
        /// <summary>创建人</summary>
        public string crterName { get; set; }
        /// <summary>创建人ID</summary>
        public string crterId { get; set; }
        /// <summary>经办机构编号</summary>
        public string optinsNo { get; set; }
    }
    /// <summary>
    /// One row of the 3513 reply (销售追溯码查询), as FrmJxc商品进销存查询 shows it.
    /// </summary>
    public class Jxc3513Model
    {
        /// <summary>医疗目录编码</summary>
        public string medListCodg { get; set; }
        /// <summary>目录编码</summary>
        public string medinsListCodg { get; set; }
        /// <summary>目录名称</summary>
        public string medinsListName { get; set; }
        /// <summary>批次流水号</summary>
        public string fixmedinsBchno { get; set; }
        /// <summary>人员姓名</summary>
        public string psnName { get; set; }
        /// <summary>人员编号</summary>
        public string psnNo { get; set; }
        /// <summary>人员证件类型</summary>
        public string psnCertType { get; set; }
        /// <summary>证件号码</summary>
        public string certno { get; set; }
        /// <summary>就诊ID</summary>
        public string mdtrtId { get; set; }
        /// <summary>就诊结算类型</summary>
        public string mdtrtSetlType { get; set; }
        /// <summary>记账流水号</summary>
        public string bkkpSn { get; set; }
        /// <summary>追溯码</summary>
        public string drugTracCodg { get; set; }
        /// <summary>备注</summary>
        public string memo { get; set; }
        /// <summary>拆零标志</summary>
        public string trdnFlag { get; set; }
        /// <summary>数据更新时间</summary>
        public string updtTime { get; set; }
        /// <summary>经办人姓名</summary>
        public string opterName { get; set; }
        /// <summary>数据唯一记录号</summary>
        public string rid { get; set; }
        /// <summary>机构编号</summary>
        public string fixmedinsCode { get; set; }
        /// <summary>数据创建时间</summary>
        public string crteTime { get; set; }
        /// <summary>经办时间</summary>
        public string optTime { get; set; }
        /// <summary>经办人ID</summary>
        public string opterId { get; set; }
        /// <summary>创建人姓名</summary>
        public string crterName { get; set; }
        /// <summary>创建人ID</summary>
        public string crterId { get; set; }
        /// <summary>经办机构编号</summary>
        public string optinsNo { get; set; }
        /// <summary>有效</summary>
        public string valiFlag { get; set; }
    }
}
