/*
 * Data record linking an account to a caller number, with IsStart held as an int, plus paging
 * fields.
 */
namespace BaseDll.Mode.CVoice
{
    public class CVoiceTxCallerNumBean : PageBean
    {
        public string Id;                                            
        public string Account;                        
        public string TxCallerNum;                      
        public int IsStart;                      
    }
}
