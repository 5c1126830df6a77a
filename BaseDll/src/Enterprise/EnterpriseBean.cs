namespace BaseDll.Mode.Enterprise
{
    /// <summary>
    /// Company registration record. Every field is a string, counts included, so any parsing is
    /// left to the caller.
    /// </summary>
    public class EnterpriseBean:PageBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 企业名称
        /// </summary>
        public string Companyname;
        /// <summary>
        /// 企业地址
        /// </summary>
        public string Companyaddress;
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact;
        /// <summary>
        /// 电话号码
        /// </summary>
        public string Phonenum;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 身份证
        /// </summary>
        public string PersonID;
        /// <summary>
        /// 企业状态
        /// </summary>
        public string Companycode;
        /// <summary>
        /// 银行账号
        /// </summary>
        public string Bankcode;
        /// <summary>
        /// 申请时间
        /// </summary>
        public string Createtime;
        /// <summary>
        /// 描述
        /// </summary>
        public string Discription;
        /// <summary>
        /// 信息
        /// </summary>
        public string Msg;
        /// <summary>
        /// 状态
        /// </summary>
        public string Status;
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email;
        /// <summary>
        /// 子账户个数
        /// </summary>
        public string Subaccountnum;
        /// <summary>
        /// 子账号获取条数
        /// </summary>
        public string Subnum;
    }
}
