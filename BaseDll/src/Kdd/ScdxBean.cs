namespace BaseDll.Mode.Kdd
{
    /// <summary>
    /// 市场订阅信息
    /// </summary>
    public class ScdxBean : PageBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 计费账户
        /// </summary>
        public string Account;
        /// <summary>
        /// 交易类型
        /// </summary>
        public string Tid;
        /// <summary>
        /// 订阅模式
        /// </summary>
        public string Nr;
        /// <summary>
        /// 接收手机号
        /// </summary>
        public string Phone;
        /// <summary>
        /// 收货人名字
        /// </summary>
        public string Name;
        /// <summary>
        /// 状态
        /// </summary>
        public string Stauts;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string Creatdate;
    }
}
