namespace BaseDll.Mode.Fax
{
    /// <summary>
    /// Fax bill line; FaxDir holds the direction.
    /// </summary>
    public class FaxDetailBillBean : PageBean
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
        /// 传真号码
        /// </summary>
        public string FaxNum;
        /// <summary>
        /// 传真ID
        /// </summary>
        public string FaxId;
        /// <summary>
        /// 传真开始时间
        /// </summary>
        public string StartTime;
        /// <summary>
        /// 传真结束时间
        /// </summary>
        public string EndTime;
        /// <summary>
        /// 计费时长
        /// </summary>
        public int CostTime;
        /// <summary>
        /// 计费费用
        /// </summary>
        public decimal CostFee;      
        /// <summary>
        /// 传真类型
        /// </summary>
        public string FaxDir;  
    }
}
