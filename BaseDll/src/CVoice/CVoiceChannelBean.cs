/*
 * Data record with an id, an account, a channel type and a caller number, plus PageBean's paging
 * fields.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceChannelBean : PageBean
    {
        public string Id;                                            
        public string Account;                      
        public string ChannelType;                       
        public string SrcCallNum;
    }
}
