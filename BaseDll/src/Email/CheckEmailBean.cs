namespace BaseDll.Mode.Email
{
    /// <summary>
    /// E-mail check request; Issend decides whether a mail actually goes out.
    /// </summary>
    public class CheckEmailBean : PageBean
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
        /// 校验时间 
        /// </summary>
        public string CheckDate;
        /// <summary>
        /// 是否需要发送邮件 
        /// </summary>
        public string Issend;
        /// <summary>
        /// 邮件内容
        /// </summary>
        public string Content;
        /// <summary>
        /// 邮件模板
        /// </summary>
        public string EmailType;
        /// <summary>
        /// 邮件标题 
        /// </summary>
        public string Title;
        /// <summary>
        /// 06接口标识 
        /// </summary>
        public string Channel;
    }
}
