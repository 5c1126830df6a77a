/*
 * Holds the final confirmation of a recharge order: three order numbers, timestamp, signature and
 * confirmed fee. Check tests the fields in a fixed order and stops at the first failure, writing
 * its reason into DstStat and returning false. It returns true only when every test passes.
 */
namespace BaseDll.Mode.Recharge
{
    /// <summary>
    /// 最终确认
    /// </summary>
    public class RechargeConfirmBean
    {
        /// <summary>
        /// 充值账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string DestPhone;

        /// <summary>
        /// 自己系统中的订单号
        /// </summary>
        public string SrcNO;
        /// <summary>
        /// 中间的订单号
        /// </summary>
        public string MidNO;
        /// <summary>
        /// 目的地的订单号
        /// </summary>
        public string DstNO;
        /// <summary>
        /// 时间戳
        /// </summary>
        public long TimeTicks;
        /// <summary>
        /// 签名
        /// </summary>
        public string Sign;
        /// <summary>
        /// 确认的费用
        /// </summary>
        public double RetFee;
        /// <summary>
        /// 来源服务器名字
        /// </summary>
        public string Src;

        /// <summary>
        /// 本地状态
        /// </summary>
        public string SrcStat;
        /// <summary>
        /// 目的状态
        /// </summary>
        public string DstStat;

        /// <summary>
        /// 检测订单是否合法
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            #region 验证
            if (string.IsNullOrWhiteSpace(Account))
            {
                DstStat = "计费用户不存在";
                return false;
            }
            else if (string.IsNullOrWhiteSpace(DestPhone))
            {
                DstStat = "手机号码无效";
                return false;
            }
            else if (0L >= TimeTicks)
            {
                // TimeTicks only has to be positive and is not compared with the current time.
                DstStat = "时间戳错误";
                return false;
            }
            else if (string.IsNullOrWhiteSpace(SrcNO)
                && string.IsNullOrWhiteSpace(MidNO))
            {
                // Fails only when both SrcNO and MidNO are blank, e.g. an empty SrcNO with MidNO
                // "M1" passes; DstNO is never tested.
                DstStat = "订单号错误";
                return false;
            }
            else if (string.IsNullOrWhiteSpace(Sign))
            {
                DstStat = "签名错误";
                return false;
            }
            else if (0 >= RetFee)
            {
                // RetFee is a double, so 0 and any negative fee fail, while 0.01 passes.
                DstStat = "费用错误";
                return false;
            }
            #endregion
         
            // On success DstStat keeps whatever value it had before.
            return true;
        }
    }
}
