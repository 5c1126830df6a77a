/*
 * Data record tying an account and a voice type to a voice path and its creation time, plus
 * PageBean's paging fields.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceTTSBean : PageBean
    {
        public string Id;                                            
        public string Account;                         
        public string VoiceType;                             
        public string VoicePath;                      
        public string CreateTime;                
    }
}
