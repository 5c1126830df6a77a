namespace BaseDll.Mode.SC.Client
{
    /// <summary>
    /// Page query; RecordNum defaults to 30, but nothing here enforces the stated maximum of 30.
    /// </summary>
    public class QueryCheckReq
    {
        /// <summary>
        /// 请求的页码
        /// </summary>
        public short Page;
        /// <summary>
        /// 查询的账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 查询记录条数，最大30条，默认为30
        /// </summary>
        public short RecordNum = 30;
    }
}
