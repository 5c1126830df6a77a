namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// MMS item; Isdel marks deletion.
    /// </summary>
    public class MmsBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public int MmsId;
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
        /// 文件储存路径
        /// </summary>
        public string FilePath;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime;
        /// <summary>
        /// 是否删除
        /// </summary>
        public string Isdel;
        /// <summary>
        /// 状态：
        /// </summary>
        public string Pid;

    }
}
