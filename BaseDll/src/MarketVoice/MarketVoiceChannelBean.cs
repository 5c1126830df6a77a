namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Voice channel. Channelcode is an int here but a string in other beans, so it must be
    /// converted when matching.
    /// </summary>
    public class MarketVoiceChannelBean
    {
        public int Id;
        /// <summary>
        /// 通道编码 
        /// </summary>
        public int Channelcode;
        /// <summary>
        /// 描述 
        /// </summary>
        public string Channeldesc;
        /// <summary>
        /// 发送方式
        /// </summary>
        public string Sendmethod;
        /// <summary>
        /// 费用 
        /// </summary>
        public decimal Channelfee;
        /// <summary>
        /// 是否是透传通道
        /// </summary>
        public int Passthrough;
    }
}
