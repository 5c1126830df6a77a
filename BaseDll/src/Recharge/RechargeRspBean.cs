namespace BaseDll.Mode.Recharge
{
    /// <summary>
    /// Top-up reply. Money and SuccessMoney are shorts, so they top out at 32767.
    /// </summary>
    public class RechargeRspBean : BaseBean
    {
        /// <summary>
        /// 数据库中自动增加ID
        /// </summary>
        public string Id;

        /// <summary>
        /// 对方订单ID
        /// </summary>
        public string OrderNo;
        /// <summary>
        /// 状态
        /// </summary>
        public string State;
        /// <summary>
        /// 扣费金额
        /// </summary>
        public short Money;
        /// <summary>
        /// 成功充值金额
        /// </summary>
        public short SuccessMoney;
        /// <summary>
        /// 同步状态
        /// ok-成功
        /// err-失败
        /// </summary>
        public string SyncState;
        /// <summary>
        /// 现在状态信息
        /// </summary>
        public string StateInfo;
        /// <summary>
        /// 目标服务器
        /// 0--移动
        /// 1--联通
        /// </summary>
        public short DestServer;
    }
}
