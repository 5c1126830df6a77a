namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Blacklisted phone number entry for an account.
    /// </summary>
    public class CheckPhoneBlackBean
    {
        public int Id;
        public string Account;
        /// <summary>
        /// 电话号码
        /// </summary>
        public string Phonenum;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string Createdate;
    }
}
