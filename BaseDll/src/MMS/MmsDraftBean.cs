namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// MMS draft; FilePath points to the zipped content.
    /// </summary>
    public class MmsDraftBean : PageBean
    {
        /// <summary>
        /// 草稿ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 彩信ID
        /// </summary>
        public string MmsId;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 文本内容
        /// </summary>
        public string MmsSubject;
        /// <summary>
        /// 压缩包路径
        /// </summary>
        public string FilePath;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime;
    }
}
