namespace BaseDll.Mode.CVoice
{
    /// <summary>
    /// 语音营销黑名单
    /// </summary>
    public class CVoiceBlackMobileBean : PageBean
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public string Id;

        /// <summary>
        /// 账号
        /// </summary>
        public string Account;

        /// <summary>
        /// 被叫号码
        /// </summary>
        public string DestCallNum;

        /// <summary>
        /// 状态:0=正常;1=异常(已加入黑名单)
        /// </summary>
        public string Status;

        /// <summary>
        /// 用户创建时间 
        /// </summary>
        public string CreateTime;

        

    }
}
