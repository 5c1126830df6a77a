/*
 * Plain record pairing a keyword with a channel id and type.
 */
namespace BaseDll.Mode.SC.Filter
{
    public class KeyWordBean
    {
        public string KeyWord { get; set; }
        public string ChannelId { get; set; }
        public int KeywordType { get; set; }
    }
}
