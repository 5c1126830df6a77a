using System;

namespace BaseDll.Mode.Recharge
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class UserLoginCheckBean
    {
        /// <summary>
        /// 客户账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 登录验证，时间戳
        /// </summary>
        public long Timeticks;
        /// <summary>
        /// 登录验证，密文
        /// </summary>
        public string Sign;
        /// <summary>
        /// 用户IP
        /// </summary>
        public string IP;
        /// <summary>
        /// 来源
        /// </summary>
        public string Src;
    }

    /// <summary>
    /// 用户套餐
    /// </summary>
    public class UserPackageBean
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserPackageId;
        /// <summary>
        /// 套餐ID
        /// </summary>
        public string PackageId;
        /// <summary>
        /// 客户账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 状态
        /// </summary>
        public int Status;
        /// <summary>
        /// 套餐名称
        /// </summary>
        public string UserPackageName;
        /// <summary>
        /// 价格
        /// </summary>
        public double Price;
        /// <summary>
        /// 服务费
        /// </summary>
        public double FeeRate;
        /// <summary>
        /// 剩余流量
        /// 单位：M
        /// </summary>
        public int LeftFeeM;
    }

    /// <summary>
    /// 号码归属地
    /// </summary>
    public class PhoneAreaBean
    {
        /// <summary>
        /// 起始字段
        /// </summary>
        public string StartNum;
        /// <summary>
        /// 结束字段
        /// </summary>
        public string EndNum;
        /// <summary>
        /// 省份
        /// </summary>
        public string Province;
        /// <summary>
        /// 手机类型
        /// 中国移动-0
        /// 中国联通-1
        /// 中国电信-2
        /// </summary>
        public int MobileType;
    }

    /// <summary>
    /// 产品
    /// </summary>
    public class ProductBean : BaseProudctBean
    {
        /// <summary>
        /// 价格
        /// </summary>
        public double Price;
        /// <summary>
        /// 服务费
        /// </summary>
        public double FeeRate;
        /// <summary>
        /// 服务地址
        /// </summary>
        public string MQAddr;
        /// <summary>
        /// 目标产品ID
        /// </summary>
        public string DstProductId;
        /// <summary>
        /// 服务地址
        /// </summary>
        public string AreaDst;
        /// <summary>
        /// 供应商
        /// </summary>
        public string Provider;
    }

    /// <summary>
    /// 余额查询
    /// </summary>
    public class QueryBalanceReq : BaseBean
    {
    }
    /// <summary>
    /// Balance query reply; Result is "ok" or "error".
    /// </summary>
    public class QueryBalanceRsp : BaseBean
    {
        /// <summary>
        /// 查询结果
        /// ok-成功
        /// error-失败
        /// </summary>
        public string Result;
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal Balance;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg;
        /// <summary>
        /// 请求时间
        /// </summary>
        private DateTime reqTime;
        public string ReqTime
        {
            // An unset time reads as "0001-01-01 00:00:00".
            get { return reqTime.ToString("yyyy-MM-dd HH:mm:ss"); }
            // DateTime.Parse uses the current culture and throws on null or text it cannot parse.
            set { reqTime = DateTime.Parse(value); }
        }
        /// <summary>
        /// 应答时间
        /// </summary>
        private DateTime rspTime;
        public string RspTime
        {
            get { return rspTime.ToString("yyyy-MM-dd HH:mm:ss"); }
            set { rspTime = DateTime.Parse(value); }
        }
    }

    /// <summary>
    /// 订单结果查询
    /// </summary>
    public class QueryOrderReq : BaseBean
    {
        /// <summary>
        /// 我们平台的单号
        /// </summary>
        public string OrderNo;
    }
    /// <summary>
    /// Order status reply for OrderNo; Money and RealMoney can differ.
    /// </summary>
    public class QueryOrderRsp : BaseBean
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo;
        /// <summary>
        /// 状态
        /// </summary>
        public string State;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg;
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Money;
        /// <summary>
        /// 真实价格
        /// </summary>
        public decimal RealMoney;
    }
}
