namespace BaseDll.Mode.Kdd
{
    /// <summary>
    /// Buyer contact details stored per account.
    /// </summary>
    public class TaobmjxxBean
    {
        /// <summary>
        /// 索引ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 买家昵称
        /// </summary>
        public string Name;
        /// <summary>
        /// 王旺信息1
        /// </summary>
        public string Wz1;
        /// <summary>
        /// 王旺信息2
        /// </summary>
        public string Wz2;
        /// <summary>
        /// QQ
        /// </summary>
        public string Qq;
        /// <summary>
        /// 王旺email
        /// </summary>
        public string Ww;
        /// <summary>
        ///手机 
        /// </summary>
        public string Mobile;
        /// <summary>
        ///固定电话 
        /// </summary>
        public string Phone;
        /// <summary>
        /// 买家邮箱 
        /// </summary>
        public string Email;
        /// <summary>
        /// 创建时间 
        /// </summary>
        public string Creatdate;
        /// <summary>
        /// 交易流水 
        /// </summary>
        public string Start;
        /// <summary>
        /// 买家留言 
        /// </summary>
        public string Mjqm;
    }
}
