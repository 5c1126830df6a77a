namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// Request to send a check number using a named template.
    /// </summary>
    public class SendCheckNumBean
    {
        /// <summary>
        /// 账户 
        /// </summary>
        public string Account;
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phonenum;
        /// <summary>
        /// 模板名称
        /// </summary>
        public string Nummode;
        /// <summary>
        /// 归属地编码,号码所在归属地
        /// </summary>
        public string MobileCode;
    }
}
