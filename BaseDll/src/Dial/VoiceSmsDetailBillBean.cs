namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Voice SMS bill line; PushKey links status pushes back to it.
    /// </summary>
    public class VoiceSmsDetailBillBean : PageBean
    {
        /// <summary>
        /// 话单id
        /// </summary>
        public string Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 目标号码
        /// </summary>
        public string DescNum;
        /// <summary>
        /// 定时发送时间
        /// </summary>
        public string DialTime;
        /// <summary>
        /// 语音内容 
        /// </summary>
        public string VoiceContent;
        /// <summary>
        /// 时长
        /// </summary>
        public int CostTime;
        /// <summary>
        /// 费用 
        /// </summary>
        public decimal CostFee;
        /// <summary>
        /// 状态推送key 
        /// </summary>
        public string PushKey;
        /// <summary>
        /// 状态码 
        /// </summary>
        public int Status;
    }
}
