/*
 * Data record of an account's channel code, operation type, start and creation time, all strings,
 * plus PageBean's paging fields.
 */
namespace BaseDll.Mode.API
{
    public class WebServiceChannelCodeConfigBean : PageBean
    {
        public string Id;                                            
        public string Account;                      
        public string Channelcode;                       
        public string Opttype;                       
        public string Start;                       
        public string Createtime;

    }
}
