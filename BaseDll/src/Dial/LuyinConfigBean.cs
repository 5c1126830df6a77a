namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Per-account setting for saving recordings and the folder they go to.
    /// </summary>
    public class LuyinConfigBean : PageBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 账户 
        /// </summary>
        public string Account;
        /// <summary>
        /// 是否生成录音文件 
        /// </summary>
        public string IsRecordFile;
        /// <summary>
        /// 录音文件存储目录
        /// </summary>
        public string RecordFileDir;
    }
}
