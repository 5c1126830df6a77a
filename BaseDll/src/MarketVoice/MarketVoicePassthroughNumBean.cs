/*
 * Plain data record tying an account to a number, with an int Defaultnum field and no behavior.
 */
namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoicePassthroughNumBean
    {
        public int Id;
        public string Account;
        /// <summary>
        /// 透传号
        /// </summary>
        public string Passthroughnum;
        /// <summary>
        /// 默认号码
        /// </summary>
        public int Defaultnum;
    }
}
