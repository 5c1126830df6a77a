namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Per-account local number, with the SMS text sent after hang-up.
    /// </summary>
    public class LaiDianConfigBean : PageBean
    {
        /// <summary>
        /// 索引id
        /// </summary>
        public string Id;
        /// <summary>
        /// 账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 本地号码
        /// </summary>
        public string LocalNum;
        /// <summary>
        /// 挂机语音短信回复内容
        /// </summary>
        public string HangSmsContent;
    }
}
