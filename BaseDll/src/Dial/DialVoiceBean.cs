namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Voice call request; DialId ties it to its later records.
    /// </summary>
    public class DialVoiceBean
    {
        public int Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 被叫号码
        /// </summary>
        public string DescNum;
        /// <summary>
        /// 语音内容 
        /// </summary>
        public string VoiceContent;
        /// <summary>
        /// 语音类型 
        /// </summary>
        public int VoiceType;
        /// <summary>
        /// 请求来源
        /// </summary>
        public string Source;
        /// <summary>
        /// 发送时间 
        /// </summary>
        public string DialTime;
        /// <summary>
        /// 语音请求id 
        /// </summary>
        public string DialId;
        /// <summary>
        /// 语音文件地址 
        /// </summary>
        public string VoicePath;
    }
}
