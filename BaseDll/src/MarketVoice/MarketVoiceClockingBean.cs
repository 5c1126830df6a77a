namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Scheduled marketing voice send; Timingtype picks the schedule.
    /// </summary>
    public class MarketVoiceClockingBean : PageBean
    {
        public string Id;
        public string Account;
        /// <summary>
        /// 目的账户
        /// </summary>
        public string Descnum;
        /// <summary>
        /// 音频格式 
        /// </summary>
        public string Format;
        /// <summary>
        /// 发送时间
        /// </summary>
        public string Sendtime;
        /// <summary>
        /// 定时类型
        /// </summary>
        public string Timingtype;
        /// <summary>
        /// 是否有效
        /// </summary>
        public string Isstart;
        /// <summary>
        ///音频路径 
        /// </summary>
        public string Voicepath;
        /// <summary>
        /// 语音内容
        /// </summary>
        public string Voicecontent;
        /// <summary>
        /// 通道代码
        /// </summary>
        public string Channelcode;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string Createtime;
    }
}
