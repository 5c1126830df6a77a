namespace BaseDll.Mode.SC.Sms
{
    /// <summary>
    /// 通道信息
    /// </summary>
    public class ChannelBean
    {
        /// <summary>
        /// 通道ID
        /// </summary>
        public string Id;
        /// <summary>
        /// 手机类型
        /// </summary>
        public short MobileType;
        /// <summary>
        /// 发送方式
        /// </summary>
        public string SendMethod;
    }
}
