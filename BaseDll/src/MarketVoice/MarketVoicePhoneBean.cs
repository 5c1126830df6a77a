/*
 * Plain data record pairing an id and account with one phone number.
 */
namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoicePhoneBean
    {
        public int Id;
        public string Account;
        /// <summary>
        /// 目的号码
        /// </summary>
        public string Phonenum;
    }
}
