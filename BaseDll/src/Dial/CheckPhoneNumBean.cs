namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Phone number paired with its check code.
    /// </summary>
    public class CheckPhoneNumBean
    {
        public int Id;
        public string Account;
        /// <summary>
        /// 电话号码
        /// </summary>
        public string Phonenum;
        /// <summary>
        /// 校验码
        /// </summary>
        public string Checkcode;
    }
}
