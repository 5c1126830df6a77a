namespace BaseDll.Mode.Fax
{
    /// <summary>
    /// Received fax. faxid is lower case, so a name-based mapping must match it exactly.
    /// </summary>
    public class FaxReceiveBean : PageBean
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
        /// 传真ID
        /// </summary>
        public string faxid;
        /// <summary>
        /// 传真来源号码
        /// </summary>
        public string SendUser;
        /// <summary>
        /// 传真结果页数
        /// </summary>
        public int TiffPage;
        /// <summary>
        /// 传真文件大小
        /// </summary>
        public int TiffSize;
        /// <summary>
        /// 阅读状态
        /// </summary>
        public string IsRead;
        /// <summary>
        /// 删除状态
        /// </summary>
        public int IsDel;
        /// <summary>
        /// 阅读      表示已阅读      为/表示未阅读
        /// </summary>
        public string Demo;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate;
        public string TiffPath;
    }
}
