/*
 * Data record for an account's end-key setting: key type and value, voice type, and the
 * confirm-failure, success and failure voices, all strings, plus paging fields.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceEndKeyConfigBean : PageBean
    {
        public string Id;                                            
        public string Account;                      
        public string EndKeyType;                    
        public string EndKeyValue;                       
        public string VoiceType;                      
        public string ConfirmFailVoice;               
        public string SuccessVoice;                      
        public string FailVoice;

    }
}
