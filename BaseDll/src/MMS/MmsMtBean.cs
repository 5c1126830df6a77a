namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// MMS send request. Mmsid matches the mmsid= entry in mms.txt, and Timer sets a delayed send.
    /// </summary>
    public class MmsMtBean
    {
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile;
        /// <summary>
        /// mms.txt中mmsid=
        /// </summary>
        public string Mmsid;
        /// <summary>
        /// 定时发送时间
        /// </summary>
        public string Timer;
        /// <summary>
        /// 主题
        /// </summary>
        public string Subject;
        /// <summary>
        /// 备注
        /// </summary>
        public string Filepath;
        /// <summary>
        /// 发送方式
        /// </summary>
        public string Sendmethod;
    }
}
