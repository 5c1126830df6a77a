namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Marketing voice entry; Isstart marks it active.
    /// </summary>
    public class MarketVoiceBean : PageBean
    {
        public string Id;
        public string Account;
        /// <summary>
        /// 发送号码
        /// </summary>
        public string Descnum;
        /// <summary>
        /// 语音路径 
        /// </summary>
        public string Voicepath;
        /// <summary>
        /// 语音内容
        /// </summary>
        public string Voicecontent;
        /// <summary>
        /// 发送时间
        /// </summary>
        public string Createtime;
        /// <summary>
        /// 通道类型
        /// </summary>
        public string Channelcode;
        /// <summary>
        /// 是否有效
        /// </summary>
        public string Isstart;
    }
}
