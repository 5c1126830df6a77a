namespace BaseDll.Mode.Email
{
    /// <summary>
    /// Sent-mail log; OpenTime is filled in when the mail is opened.
    /// </summary>
    public class EmailLogBean : PageBean
    {
        /// <summary>
        /// Id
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
        ///创建时间 
        /// </summary>
        public string CreateTime;
        /// <summary>
        ///邮件内容 
        /// </summary>
        public string Content;
        /// <summary>
        ///邮件标题 
        /// </summary>
        public string Title;
        /// <summary>
        ///邮件状态 
        /// </summary>
        public string Status;
        /// <summary>
        /// 打开时间
        /// </summary>
        public string OpenTime;
        /// <summary>
        ///邮件id 
        /// </summary>
        public string EmailId;
    }
}
