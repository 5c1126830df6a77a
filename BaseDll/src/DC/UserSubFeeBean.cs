namespace BaseDll.Mode.DC
{
    /// <summary>
    /// One charge against an account or a package. CostType 1 is a package, 2 a message count and 3
    /// a generated message count.
    /// </summary>
    public class UserSubFeeBean
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string Account{get;set;}
        /// <summary>
        /// 账户    套餐包  短信包
        /// </summary>
        public string ProductType{get;set;}
        /// <summary>
        /// 总的费用
        /// </summary>
        public decimal TotalFee{get;set;}
        /// <summary>
        /// 套餐包ID(公共包)
        /// </summary>
        public int PackageId {get;set;}
         /// <summary>
        /// 用户PACKAGE_ID,外键USER_PACKAGE
        /// </summary>
        public string UserPackageId { get; set; }
        /// <summary>
        /// 扣费类型1-套餐，2-短信数量,3-生成短信数量
        /// </summary>
        public int CostType { get; set; }
        /// <summary>
        /// 计费账户
        /// </summary>
        public string FeeName { get; set; }

        /// <summary>
        /// 充值前金额
        /// </summary>
        public decimal Premoney { get; set; } 
    }
}
