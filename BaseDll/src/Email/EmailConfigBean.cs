namespace BaseDll.Mode.Email
{
    /// <summary>
    /// Mailbox sign-in settings, including Password held as plain text in this field.
    /// </summary>
    public class EmailConfigBean
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id;
        /// <summary>
        /// 账户 
        /// </summary>
        public string Account;
        /// <summary>
        /// 邮箱昵称
        /// </summary>
        public string NickName;
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string Email;
        /// <summary>
        /// 邮箱登录名 
        /// </summary>
        public string UserName;
        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string Password;
        /// <summary>
        /// 邮箱状态
        /// </summary>
        public string Status;
        /// <summary>
        /// 创建时间 
        /// </summary>
        public string CreateTime;
    }
    /// <summary>
    /// 邮箱地址关键字
    /// </summary>
    public class EmailKeyContentBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 关键字 
        /// </summary>
        public string KeyContent;
    }
}
