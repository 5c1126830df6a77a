/*
 * Plain data record, derived from PageBean, for an account's wav path.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceWavPathBean : PageBean
    {
        public string Id;
        public string Account;
        public string WavPath;
        public string Status;
        public string IsStart;
    }
}
