/*
 * Billing models nested in one static class: FeeRateInfo sets SMS length defaults over
 * FeeRateBean, UserFeeInfo adds nothing to AccountFeeBean, and SmsInfo names a channel, text and
 * charged count.
 */
using BaseDll.Mode.DC;

namespace Common
{
    /// <summary>
    /// 计费模型
    /// </summary>
    public static class Models
    {
        /// <summary>
        /// 通道费率：短信按标准长度计费，普通短信70字，长短信每条67字，每段最长300字
        /// </summary>
        public class FeeRateInfo : FeeRateBean
        {
            public FeeRateInfo()
            {
                // Set in the constructor, so an object initializer can still override any of the
                // three.
                CommonSmsFeeLen = 70;
                LongSmsFeeLen = 67;
                FeeMaxLen = 300;
            }
        }

        /// <summary>
        /// 用户费用
        /// </summary>
        public class UserFeeInfo : AccountFeeBean
        {
        }

        /// <summary>
        /// 待计费的短信
        /// </summary>
        public class SmsInfo
        {
            public string Channel;
            public string Content;
            /// <summary>
            /// 计费条数
            /// </summary>
            public int MobileNum;
        }
    }
}
