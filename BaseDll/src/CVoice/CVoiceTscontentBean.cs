/*
 * Data record holding an account's content text, its wav path, voice type, an IsStart string and
 * creation time; unlike most records here, it does not derive from PageBean.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceTscontentBean
    {
        public string Id;                                            
        public string Account;                          
        public string TsContent;                         
        public string TsWavPath;                      
        public string VoiceType;                        
        public string IsStart;                       
        public string CreateTime;
    }
}
