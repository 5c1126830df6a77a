/*
 * Data record for one call: caller and called numbers, voice type, voice and session ids, creation
 * time and a status string; it does not derive from PageBean, so it has no paging fields.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceVerifyPhoneBean
    {
        public string Id;                     
        public string Account;                  
        public string SrcCallNum;                  
        public string DestCallNum;         
        public string VoiceType;              
        public string VoiceId;                  
        public string SessionId;                
        public string CreateTime;               
        public string status;                   //0 可用, 1 不可用， 2 提前释放
    }

}
