/*
 * Record derived from PageBean that pairs an account with a channel code and an int default
 * marker.
 */
namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoiceUserChannelCodeBean : PageBean
    {
        public string Id;
        public string Account;
        /// <summary>
        /// 通道编码 
        /// </summary>
        public string Channelcode;
        /// <summary>
        /// 是否为默认
        /// </summary>
        public int Defaultchannel;
    }
}
