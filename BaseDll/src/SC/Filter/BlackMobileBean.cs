namespace BaseDll.Mode.SC.Filter
{
    /// <summary>
    /// 黑名单手机号码
    /// </summary>
    public class BlackMobileBean
    {
        /// <summary>
        /// 黑名单中的手机号码
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 通道Idx
        /// </summary>
        public string ChannelIndx;
    }
}
