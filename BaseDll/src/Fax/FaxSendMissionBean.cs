using BaseDll.Mode.SC.Sms;

namespace BaseDll.Mode.Fax
{
    /// <summary>
    /// Outbound fax job. PreMoney is held back in advance, and SsendCount counts the sends done so
    /// far.
    /// </summary>
    public class FaxSendMissionBean
    {
       	/// <summary>
       	/// ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 账户
        /// </summary>   
        public string Account;
        /// <summary>
        /// 索引ID
        /// </summary>
        public string FaxId;
        /// <summary>
        /// 多传真序列id
        /// </summary>
        public string FaxIndex;
        /// <summary>
        /// 目标号码
        /// </summary>
        public string ToFaxNum;
        /// <summary>
        /// tiff文件
        /// </summary>
        public string TiffPath;
        /// <summary>
        /// 传真标题
        /// </summary>
        public string Title;
        /// <summary>
        /// 传真页数
        /// </summary>
        public int TiffPage;
        /// <summary>
        /// 已发送传真数量
        /// </summary>
        public int SsendCount;
        /// <summary>
        /// 发送时间
        /// </summary>
        public string SendTime;
        /// <summary>
        /// 预扣费用
        /// </summary>
        public decimal PreMoney;
        /// <summary>
        /// 是否排队
        /// </summary>
        public int IsQueue;
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority;
    }
}
