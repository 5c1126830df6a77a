using System;

namespace BaseDll.Mode.DC
{
    /// <summary>
    /// 扣费对象
    /// </summary>
    [Serializable]
    public class ChargeBean
    {
        /// <summary>
        /// 短信逻辑ID
        /// </summary>
        public string SmsId;
        /// <summary>
        /// 客户ID
        /// </summary>
        public string Account;
        /// <summary>
        /// 通道
        /// </summary>
        public string Channel;
        /// <summary>
        /// 短信内容长度
        /// </summary>
        public int ConLen;
        /// <summary>
        /// 短信目标号码个数
        /// </summary>
        public int MobNum;
        /// <summary>
        /// 计费账号
        /// </summary>
        public string FeeName;
        /// <summary>
        /// 账户费率（单位：万分之几）
        /// </summary>
        public short FeeRate;
        /// <summary>
        /// 通道费用(单位:分)
        /// </summary>
        public decimal ChannelFee;
        /// <summary>
        /// 短信拆分条数
        /// </summary>
        public short MsgFeeCount;
        /// <summary>
        /// 发送状态
        /// </summary>
        public string Status;
        /// <summary>
        /// 目的号码
        /// </summary>
        public string MQDestAddr;
    }
}
