using BaseDll.Mode.DC.Filter;

namespace BaseDll.Mode.DC
{
    /// <summary>
    /// Rate and length rules per account, product type and channel.
    /// </summary>
    public class FeeRateBean : BaseService
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 产品类型   短信,  彩信
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// 通道
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// 计费费率
        /// </summary>
        public decimal FeeRate{get; set;}

        /// <summary>
        /// 普通短信每计费长度
        /// </summary>
        public int CommonSmsFeeLen { get; set;}
        /// <summary>
        /// 长短每计费长度
        /// </summary>
        public int LongSmsFeeLen { get; set; }
        /// <summary>
        /// 短信每条最大内容长度
        /// </summary>
        public int FeeMaxLen { get; set; }
    }
}
