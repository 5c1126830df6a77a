namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Voice file settings. The field names do not match their notes: Status is a remark and
    /// Transtime a storage location.
    /// </summary>
    public class MarketVoiceWavConfigBean : PageBean
    {
        public string Id;
        public string Account;
        /// <summary>
        /// 存放地址
        /// </summary>
        public string Wavpath;
        /// <summary>
        /// 文件内容
        /// </summary>
        public string Wavcontent;
        /// <summary>
        ///备注
        /// </summary>
        public string Status;
        /// <summary>
        /// 是否为默认语音
        /// </summary>
        public string Defaultsend;
        /// <summary>
        /// 是否上传原始文件
        /// </summary>
        public string Isupload;
        /// <summary>
        /// 存储地址
        /// </summary>
        public string Transtime;
    }
}
