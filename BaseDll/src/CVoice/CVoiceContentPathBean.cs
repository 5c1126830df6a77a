/*
 * Data record pairing an integer id with voice content text and a voice path, plus paging fields.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceContentPathBean : PageBean
    {
        public int Id;                                            
        public string VoiceContent;                      
        public string VoicePath;
    }
}
