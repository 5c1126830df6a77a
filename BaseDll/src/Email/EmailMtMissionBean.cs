namespace BaseDll.Mode.Email
{
    /// <summary>
    /// Bulk mail task. Format is html or txt, Channel is isms or esms, and TxtPath points to the
    /// file of addresses.
    /// </summary>
    public class EmailMtMissionBean : PageBean
    {
        /// <summary>
        /// 索引ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 邮件地址
        /// </summary>
        public string Email;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate;
        /// <summary>
        /// 状态
        /// </summary>
        public string Status;
        /// <summary>
        /// 邮件内容
        /// </summary>
        public string Content;
        /// <summary>
        /// 邮件标题
        /// </summary>
        public string Title;
        /// <summary>
        /// 【html，txt】 格式 
        /// </summary>
        public string Format;
        /// <summary>
        /// 接口标识【isms，esms】
        /// </summary>
        public string Channel;
        /// <summary>
        /// 同一内容发送张数
        /// </summary>
        public int Num;
        /// <summary>
        /// 号码地址txt文件
        /// </summary>
        public string TxtPath;
    }
}
