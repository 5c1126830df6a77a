/*
 * Carries one recharge request, extending BaseBean with the target phone, order numbers, product
 * and package data. Check validates the customer fields, then the target type, then the package
 * size, and then one product and target combination. It stops at the first failure and puts the
 * reason in the inherited LastStat. Only Account, Sign, ProductType, DestPhone, DestType and
 * PackageSize are tested, while TimeTicks, the order numbers and the rest pass through unchecked.
 */
namespace BaseDll.Mode.Recharge
{
    public class RechargeReqBean : BaseBean
    {
        /// <summary>
        /// 手机号码
        /// </summary>
        public string DestPhone;
        /// <summary>
        /// 充值方式
        /// 0-按金额(产品方式)
        /// 1-按数量(Excel)
        /// </summary>
        public int DestType;
        /// <summary>
        /// 号码数量
        /// </summary>
        public int DestCount;

        #region 上下游单号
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
        #endregion

        #region 上游透传信息
        /// <summary>
        /// 来源号码归属地
        /// </summary>
        public string AreaSrc;
        /// <summary>
        /// 目标号码归属地
        /// </summary>
        public string AreaDst;
        /// <summary>
        /// 状态通知URL
        /// </summary>
        public string NoticeUrl;
        #endregion

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductId;
        /// <summary>
        /// 产品包大小
        /// </summary>
        public string PackageSize;
        /// <summary>
        /// 目标产品ID
        /// </summary>
        public string DstProductId;
        /// <summary>
        /// 充值记录表中的ID
        /// </summary>
        public string DbId;

        /// <summary>
        /// 来源服务器名字
        /// </summary>
        public string Src;
        /// <summary>
        /// 转换后的总金额
        /// </summary>
        public double TotalFee;
        /// <summary>
        /// 状态类型
        /// 0-上行状态
        /// 1-下行状态
        /// </summary>
        public int IsStat;
        /// <summary>
        /// 供应商
        /// </summary>
        public string Provider;

        /// <summary>
        /// 检测订单是否合法
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            #region 验证客户
            if (string.IsNullOrWhiteSpace(Account))
            {
                LastStat = "账户为空";
                return false;
            }
            else if (string.IsNullOrWhiteSpace(Sign))
            {
                LastStat = "签名为空";
                return false;
            }
            else if (0 > ProductType || 3 < ProductType)
            {
                // Reached when ProductType lies outside 0 to 3 inclusive, e.g. 4 or -1.
                LastStat = "产品类型错误";
                return false;
            }
            #endregion

            #region 验证充值类型
            if (string.IsNullOrWhiteSpace(DestPhone))
            {
                LastStat = "目标号码错误";
                return false;
            }
            else if (0 > DestType || 1 < DestType)
            {
                // DestType must be 0 or 1, so a value of 2 lands here.
                LastStat = "目标号码类型错误";
                return false;
            }
            #endregion

            #region 验证包大小
            // PackageSize is a string, so it must parse as an int greater than zero: "10" passes,
            // while "0", "-5", "1.5", "abc" and null all fail.
            int size = -1;
            if (false == int.TryParse(PackageSize, out size)
                || 0 >= size)
            {
                LastStat = "包大小错误";
                return false;
            }
            #endregion

            #region 流量文件检测流量
            // Reached only after every earlier test passes; DestType 1 together with ProductType 0
            // is refused, even though each value is valid on its own.
            if (1 == DestType && 0 == ProductType)
            {
                LastStat = "流量导入文件选择必须为套餐或者流量包";
                return false;
            }
            #endregion

            // LastStat is left untouched on success.
            return true;
        }
    }
}
